/*
 * The article services of the plug-in: generating and exporting the basket, turning a block
 * reference into a user article, inserting articles, opening article instances, and the listeners
 * behind the ArticleInserted and AssignDefaultPropValues events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using BriteMex.Articles;
using PelvitorEngine;

namespace BriteMex
{
  public sealed unsafe partial class IArticleManager
  {
    /// <summary>Kept while the ArticleInserted listener is registered with the engine.</summary>
    private Action<ulong> mArticleInsertedListener;

    /// <summary>
    /// Generates the basket of the planning with pFlags. pLanguages are the languages of its texts;
    /// a null or empty list takes the languages of the planning. Null when the basket cannot be
    /// filled. The caller disposes the basket.
    /// </summary>
    public IBasket GenerateBasket(BasketGenerationFlags pFlags, ReadOnlyCollection<string> pLanguages)
    {
      Engine.GenerateBasket(getBasketFlags(pFlags));
      return IBasket.createBasket(mPlugin, pFlags, pLanguages == null ? new List<string>() : pLanguages.ToList());
    }

    /// <summary>
    /// Generates the basket with pFlags and writes it, with its articles, to pFileName in the
    /// engine's exchange form. False when the file name is empty or the file cannot be written.
    /// </summary>
    public bool ExportBasketToObx(BasketGenerationFlags pFlags, string pFileName)
    {
      if (string.IsNullOrEmpty(pFileName))
      {
        return false;
      }
      EngineObject basket = Engine.GenerateBasket(getBasketFlags(pFlags));
      List<EngineObject> objects = new List<EngineObject>();
      collectBasket(basket, objects);
      try
      {
        Engine.Write(pFileName, "OBX", objects);
      }
      catch (IOException)
      {
        return false;
      }
      catch (UnauthorizedAccessException)
      {
        return false;
      }
      return true;
    }

    /// <summary>Adds the basket item and, depth first, its articles and sub-items.</summary>
    private static void collectBasket(EngineObject pItem, List<EngineObject> pObjects)
    {
      pObjects.Add(pItem);
      foreach (string article in (pItem.Get("Articles") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
      {
        EngineObject obj = Engine.Deref(article);
        if (obj != null && !pObjects.Contains(obj)) pObjects.Add(obj);
      }
      foreach (EngineObject child in Engine.ChildrenOf(pItem, "basketitem"))
      {
        collectBasket(child, pObjects);
      }
    }

    /// <summary>
    /// Makes a user article of the block reference and returns its article entity; the article
    /// already placed as it is returned unchanged. Null for a null or deleted block reference.
    /// </summary>
    public IArticleEntity CreateUserArticle(DbBlockReference pEntity)
    {
      EngineObject entity = pEntity == null ? null : pEntity.getObject();
      if (entity == null || entity.Erased)
      {
        return null;
      }
      if (Engine.ArticleOf(entity) == null)
      {
        Engine.CreateArticle(entity, "UserArticle");
      }
      ArticleEntity impl = ArticleEntity.FromEntity(pEntity);
      return impl == null ? null : new IArticleEntity(impl);
    }

    /// <summary>
    /// Inserts an article of the manufacturer's series into model space as a reference to a new,
    /// empty anonymous block (the engine has no article geometry) and returns its article entity.
    /// The article gets a root OFML object named after the base article number, and the
    /// AssignDefaultPropValues handlers are asked for its default values.
    /// pKeepInstanced changes nothing here: instances are opened on demand by InstantiateArticle.
    /// </summary>
    public IArticleEntity InsertArticle(String pManufacturerId, String pSeriesId, String pBaseArticleNumber, String pVariantCode, bool pKeepInstanced, ArticleGeometryMode pGeometryMode)
    {
      BlockManager blocks = mPlugin.Document.Blocks;
      DbBlockReference reference = new DbBlockReference(blocks.GetModelspaceBlock(), blocks.CreateBlock(""));
      EngineObject entity = reference.getObject();
      string rootName = string.IsNullOrEmpty(pBaseArticleNumber) ? "root" : pBaseArticleNumber;
      Dictionary<string, string> fields = new Dictionary<string, string>
      {
        { "ManufacturerId", pManufacturerId },
        { "SeriesId", pSeriesId },
        { "ArticleNumber", pBaseArticleNumber },
        { "VariantCode", pVariantCode },
        { "GeometryMode", ((int)pGeometryMode).ToString(System.Globalization.CultureInfo.InvariantCulture) }
      };
      EngineObject root = Engine.Create("ofmlobject", "Article", rootName);
      root.Fields["IsArticle"] = "1";
      root.Fields["Selectable"] = "1";
      EngineObject article = Engine.CreateArticle(entity, "OfmlArticle", fields);
      root.Fields["Article"] = Engine.Ref(article);
      if (mOfmlCallbacks != null)
      {
        OfmlArticleInstance instance = new OfmlArticleInstance((pelvitor.pelvitor2xb.IEdwgDrawable*)entity.Impl, null);
        raise_AssignDefaultPropValues(new OfmlObject(instance, rootName, getArticleUtil()));
      }
      ArticleEntity impl = ArticleEntity.FromEntity(reference);
      return impl == null ? null : new IArticleEntity(impl);
    }

    /// <summary>True when an article is placed as the entity with this id.</summary>
    public bool IsArticle(String pEntityId)
    {
      return GetArticleEntity(pEntityId) != null;
    }

    /// <summary>
    /// Opens an instance of the article for editing: an IUserArticleInstance for a user article and
    /// an IOfmlArticleInstance otherwise. pLanguages as for GenerateBasket. Null when pArticle is null
    /// or no longer an article.
    /// </summary>
    public IArticleInstance InstantiateArticle(IArticleEntity pArticle, ReadOnlyCollection<string> pLanguages)
    {
      DbEntity entity = pArticle == null ? null : DbEntity.FromId(pArticle.Id);
      EngineObject obj = entity == null ? null : entity.getObject();
      if (obj == null)
      {
        return null;
      }
      List<string> languages = pLanguages == null ? null : pLanguages.ToList();
      return IArticleInstance.Create(mPlugin, (pelvitor.pelvitor2xb.IEdwgDrawable*)obj.Impl, languages);
    }

    /// <summary>Registers, once, the listener that turns the engine's article insertions into ArticleInserted.</summary>
    private void EnableArticleEventListener()
    {
      if (mArticleEventListener != null)
      {
        return;
      }
      mArticleInsertedListener = HandleArticleInserted;
      Engine.ArticleInserted += mArticleInsertedListener;
      mArticleEventListener = (ArticleEventListener*)Module1.eomCalloc(1UL, (ulong)sizeof(ArticleEventListener));
    }

    /// <summary>Registers, once, the OFML callbacks that ask AssignDefaultPropValues for new objects' values.</summary>
    private void EnableOfmlCallbacks()
    {
      if (mOfmlCallbacks != null)
      {
        return;
      }
      mOfmlCallbacks = (pelvitor.pelvitor2xb.IOfmlCallbacks*)Module1.eomCalloc(1UL, 16UL);
    }
  }
}
