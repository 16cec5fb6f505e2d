/*
 * The article side of an entity: finds the article the engine has placed as a block reference, and
 * reads its type, geometry mode, state and child articles.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex.Articles
{
  public sealed partial class ArticleEntity
  {
    /// <summary>
    /// The article entity of pEntity, or null when pEntity is null, is no block reference, or no
    /// article is placed as it.
    /// </summary>
    public static unsafe ArticleEntity FromEntity(DbEntity pEntity)
    {
      DbBlockReference reference = pEntity as DbBlockReference;
      if (reference == null || getArticle(reference) == null)
      {
        return null;
      }
      return new ArticleEntity(Module1.GetPluginArticleUtil(), reference);
    }

    /// <summary>The engine's article placed as the block reference, or null.</summary>
    internal static EngineObject getArticle(DbEntity pEntity)
    {
      return pEntity == null ? null : Engine.ArticleOf(pEntity.getObject());
    }

    internal EngineObject getArticle()
    {
      return getArticle(mEntity);
    }

    /// <summary>
    /// UserArticle for a user article, Configuration or Placeholder when the article is one, and
    /// SingleArticle otherwise; UnknownArticle once the article is gone.
    /// </summary>
    public ArticleEntityType Type
    {
      get
      {
        EngineObject article = getArticle();
        if (article == null) return ArticleEntityType.UnknownArticle;
        switch (article.Type)
        {
          case "UserArticle": return ArticleEntityType.UserArticle;
          case "Configuration": return ArticleEntityType.Configuration;
          case "Placeholder": return ArticleEntityType.Placeholder;
          default: return ArticleEntityType.SingleArticle;
        }
      }
    }

    /// <summary>The geometry mode the article was inserted with; Undefined when none was given.</summary>
    public ArticleGeometryMode GeometryMode
    {
      get
      {
        EngineObject article = getArticle();
        int mode;
        if (article == null || !int.TryParse(article.Get("GeometryMode"), NumberStyles.Integer, CultureInfo.InvariantCulture, out mode))
        {
          return ArticleGeometryMode.Undefined;
        }
        return (ArticleGeometryMode)mode;
      }
    }

    /// <summary>False when the article is gone or the engine marked it outdated.</summary>
    public bool IsUpToDate()
    {
      EngineObject article = getArticle();
      return article != null && !Module1.getFlag(article, "Outdated", false);
    }

    /// <summary>The article entities of the child articles, in the order they were placed; null when the article is gone.</summary>
    public IList<ArticleEntity> GetChildArticles()
    {
      EngineObject article = getArticle();
      if (article == null) return null;
      List<ArticleEntity> children = new List<ArticleEntity>();
      foreach (EngineObject child in Engine.ChildrenOf(article, "article"))
      {
        EngineObject entity = Engine.EntityOf(child);
        ArticleEntity childEntity = entity == null ? null : FromEntity(DbEntity.FromHandle(entity.Handle));
        if (childEntity != null) children.Add(childEntity);
      }
      return children;
    }
  }

  public sealed partial class ArticleEntityInfo
  {
    /// <summary>Copies the identifying texts of the article placed as pEntity.</summary>
    internal unsafe ArticleEntityInfo(DbBlockReference pEntity, pelvitor.plugin.PluginArticleUtil* pArticleUtil)
    {
      EngineObject article = ArticleEntity.getArticle(pEntity);
      if (article == null) return;
      mImpl = (pelvitor.pelvitor2xb.IObxArticleInfo*)article.Impl;
      mManufacturerId = article.Get("ManufacturerId");
      mSeriesId = article.Get("SeriesId");
      mArticleNumber = article.Get("ArticleNumber");
      mVariantCode = article.Get("VariantCode");
      mShortText = article.Get("Text.10.");
      mReferenceNumber = article.Get("ReferenceNumber");
      mFolderId = article.Get("FolderId");
      mBasketId = Engine.Ref(article);
      mIsModel = Module1.getFlag(article, "IsModel", false);
    }

    /// <summary>Lets go of the native article information; the engine owns its memory.</summary>
    private unsafe void ReleaseInfo()
    {
      mImpl = null;
    }
  }
}
