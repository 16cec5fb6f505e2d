/*
 * The OFML objects of an opened OFML article: its root object, the selected object, and the state
 * changes that are applied to the article's entity.
 */
using PelvitorEngine;

namespace BriteMex.Articles
{
  public sealed partial class OfmlArticleInstance
  {
    /// <summary>The object without a parent; null when the instance is not valid or the article has no objects.</summary>
    public unsafe OfmlObject RootObject
    {
      get
      {
        EngineObject article = getArticle();
        if (article == null) return null;
        foreach (EngineObject obj in OfmlObject.objectsOf(article))
        {
          if (obj.Get("Parent") == null) return new OfmlObject(this, obj.Name, mArticleUtil);
        }
        return null;
      }
    }

    /// <summary>The object selected last; null when none is selected or it is gone.</summary>
    public unsafe OfmlObject SelectedObject
    {
      get
      {
        EngineObject article = getArticle();
        string name = article == null ? null : article.Get("SelectedObject");
        if (name == null) return null;
        OfmlObject selected = new OfmlObject(this, name, mArticleUtil);
        return selected.IsExisting() ? selected : null;
      }
    }

    /// <summary>Selects an existing, selectable object of this instance; null clears the selection.</summary>
    public bool SetSelectedObject(OfmlObject pObject)
    {
      EngineObject article = getArticle();
      if (article == null) return false;
      if (pObject == null)
      {
        article.Set("SelectedObject", null);
        return true;
      }
      if (!pObject.IsExisting() || !pObject.IsSelectable()) return false;
      article.Set("SelectedObject", pObject.Name);
      return true;
    }

    /// <summary>Marks the object state of the article as changed, to be applied by ApplyChanges.</summary>
    public void SetObjectStateModified()
    {
      EngineObject article = getArticle();
      if (article != null) Module1.setFlag(article, "ObjectStateModified", true);
    }

    /// <summary>Applies the changed object state: the article's entity reports the change.</summary>
    public void ApplyChanges()
    {
      EngineObject article = getArticle();
      if (article == null || !Module1.getFlag(article, "ObjectStateModified", false)) return;
      article.Set("ObjectStateModified", null);
      EngineObject entity = Engine.EntityOf(article);
      if (entity != null) Engine.NotifyModified(entity);
    }
  }
}
