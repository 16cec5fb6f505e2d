/*
 * An opened article instance: the article the engine has placed as one entity, opened for editing
 * until Close. Opening and closing raise the static events of every instance.
 */
using System;
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex.Articles
{
  public partial class ArticleInstance
  {
    /// <summary>Handle of the entity the instance was opened on; 0 when it was opened on nothing.</summary>
    private ulong mEntity;

    /// <summary>Set by Close; a closed instance is no longer valid.</summary>
    private bool mClosed;

    internal unsafe ArticleInstance(pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages)
    {
      mArticleUtil = Module1.GetPluginArticleUtil();
      EngineObject entity = Engine.FromImpl(pMainDrawable);
      mEntity = entity == null ? 0UL : entity.Handle;
    }

    /// <summary>
    /// Opens the article placed as the drawable: a user article instance for a user article and an
    /// OFML article instance otherwise. Null when no article is placed as it.
    /// </summary>
    internal static unsafe ArticleInstance Create(pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages)
    {
      EngineObject article = Engine.ArticleOf(Engine.FromImpl(pMainDrawable));
      if (article == null)
      {
        return null;
      }
      ArticleInstance instance;
      if (article.Type == "UserArticle")
      {
        instance = new UserArticleInstance(pMainDrawable, pLanguages);
      }
      else
      {
        instance = new OfmlArticleInstance(pMainDrawable, pLanguages);
      }
      raise_AnyInstanceOpened(instance, EventArgs.Empty);
      return instance;
    }

    /// <summary>The engine's article of the instance, or null once it is closed or gone.</summary>
    internal EngineObject getArticle()
    {
      if (mClosed)
      {
        return null;
      }
      return Engine.ArticleOf(Engine.Get(mEntity));
    }

    /// <summary>True while the instance is open and its article still exists.</summary>
    public bool Valid
    {
      get { return getArticle() != null; }
    }

    /// <summary>The entity the article is placed as; null when the instance is not valid.</summary>
    public DbEntity MainEntity
    {
      get { return Valid ? DbEntity.FromHandle(mEntity) : null; }
    }

    /// <summary>The entity selected in the instance: the main entity, as articles have no sub-entities here.</summary>
    public DbEntity SelectedEntity
    {
      get { return MainEntity; }
    }

    /// <summary>The text of a text field in a language ("" for the language-neutral text); null when unset or not valid.</summary>
    public string GetArticleTextField(string pTextFieldId, string pLang)
    {
      EngineObject article = getArticle();
      if (article == null || string.IsNullOrEmpty(pTextFieldId))
      {
        return null;
      }
      return article.Get("Text." + pTextFieldId + "." + (pLang ?? ""));
    }

    /// <summary>Sets the text of a text field in a language; false when the instance is not valid or the id is empty.</summary>
    public bool SetArticleTextField(string pTextFieldId, string pLang, string pText)
    {
      EngineObject article = getArticle();
      if (article == null || string.IsNullOrEmpty(pTextFieldId))
      {
        return false;
      }
      article.Set("Text." + pTextFieldId + "." + (pLang ?? ""), pText);
      return true;
    }

    /// <summary>
    /// Closes the instance: raises AnyInstanceClosing, lets the entity report the change and raises
    /// AnyInstanceClosed. A second call does nothing.
    /// </summary>
    public void Close()
    {
      if (mClosed)
      {
        return;
      }
      raise_AnyInstanceClosing(this, EventArgs.Empty);
      mClosed = true;
      EngineObject entity = Engine.Get(mEntity);
      if (entity != null && !entity.Erased)
      {
        Engine.NotifyModified(entity);
      }
      raise_AnyInstanceClosed(this, EventArgs.Empty);
    }

    /// <summary>Instances raise the events themselves when they open and close; this only records that someone listens.</summary>
    private static void EnableEvents()
    {
      sEventsEnabled = true;
    }
  }
}
