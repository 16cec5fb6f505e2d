/*
 * One named OFML object of an article. The engine keeps the objects of an article as objects of
 * kind "ofmlobject" (field "Article" names the article, "Parent" the parent object, the type is the
 * OFML class and "Bases" lists its base classes); there is no OFML interpreter, so no method can be
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelvitorEngine;

namespace BriteMex.Articles
{
  public sealed partial class OfmlObject
  {
    /// <summary>The OFML objects of an article, in the order they were made.</summary>
    internal static List<EngineObject> objectsOf(EngineObject pArticle)
    {
      string article = Engine.Ref(pArticle);
      return Engine.All("ofmlobject").Where(o => o.Get("Article") == article).ToList();
    }

    /// <summary>The engine object of this name: within the article of the instance, or anywhere without one.</summary>
    private EngineObject getObject()
    {
      if (mInstance == null)
      {
        return Engine.Find("ofmlobject", mName);
      }
      EngineObject article = mInstance.getArticle();
      return article == null ? null : objectsOf(article).FirstOrDefault(o => o.Name == mName);
    }

    public bool IsExisting()
    {
      return getObject() != null;
    }

    public bool IsSelectable()
    {
      return Module1.getFlag(getObject(), "Selectable", false);
    }

    public bool IsArticle()
    {
      return Module1.getFlag(getObject(), "IsArticle", false);
    }

    /// <summary>True when the object's class or one of its base classes is pTypeName.</summary>
    public bool IsA(string pTypeName)
    {
      EngineObject obj = getObject();
      if (obj == null || string.IsNullOrEmpty(pTypeName)) return false;
      if (obj.Type == pTypeName) return true;
      return (obj.Get("Bases") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(pTypeName);
    }

    /// <summary>True when the object has a member of that name (field "Member:name").</summary>
    public bool HasMember(string pMemberName)
    {
      EngineObject obj = getObject();
      return obj != null && !string.IsNullOrEmpty(pMemberName) && obj.Get("Member:" + pMemberName) != null;
    }

    /// <summary>Always false with a null result: the engine has no OFML interpreter to run the method.</summary>
    public bool CallMethod(string pMethodName, string pArguments, out string pResult)
    {
      pResult = null;
      return false;
    }

    public unsafe OfmlObject GetParent()
    {
      EngineObject obj = getObject();
      string parent = obj == null ? null : obj.Get("Parent");
      return parent == null ? null : new OfmlObject(mInstance, parent, mArticleUtil);
    }

    /// <summary>The child objects; with pElementsOnly only those marked as elements (field "Element").</summary>
    public unsafe IList<OfmlObject> GetChildren(bool pElementsOnly)
    {
      List<OfmlObject> children = new List<OfmlObject>();
      EngineObject obj = getObject();
      if (obj == null) return children;
      string article = obj.Get("Article");
      foreach (EngineObject child in Engine.All("ofmlobject"))
      {
        if (child.Get("Article") != article || child.Get("Parent") != obj.Name) continue;
        if (pElementsOnly && !Module1.getFlag(child, "Element", false)) continue;
        children.Add(new OfmlObject(mInstance, child.Name, mArticleUtil));
      }
      return children;
    }
  }
}
