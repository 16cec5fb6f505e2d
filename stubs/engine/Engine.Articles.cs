/*
 * Stand-in for the application's native core: the article and basket engine. An article is an
 * object of kind "article" placed as one entity (field "Entity" holds the entity's handle); its
 * numbers, texts, amount, prices and custom text fields are fields of that object, a child article
 * names its parent article in "Parent", and "FolderId" names a basket folder (kind "basketfolder",
 * with "Label" and "Parent"). Generating the basket turns the live articles into a tree of objects
 * of kind "basketitem" under one root folder, which stays the current basket until the next
 * generation. There is no OFML runtime, no price list and no image generation here.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PelvitorEngine
{
  public static partial class Engine
  {
    /// <summary>Basket flags of the engine (as the plug-in interface passes them).</summary>
    public const int BasketSelectionOnly = 1, BasketSummarize = 2, BasketDirectMode = 4, BasketSplitComposites = 16,
      BasketIgnoreEmptyFolders = 32, BasketOnlyQuantitiesGreaterZero = 64, BasketWithContent = 128;

    /// <summary>Raised when an article has been placed: (handle of its entity).</summary>
    public static event Action<ulong> ArticleInserted;

    /// <summary>The root folder of the basket generated last, or null.</summary>
    public static EngineObject CurrentBasket { get; private set; }

    /// <summary>The handle of an object as the text other objects refer to it by.</summary>
    public static string Ref(EngineObject pObj)
    {
      return pObj == null ? null : pObj.Handle.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>The live object a reference names, or null.</summary>
    public static EngineObject Deref(string pRef)
    {
      ulong handle;
      if (pRef == null || !ulong.TryParse(pRef, NumberStyles.None, CultureInfo.InvariantCulture, out handle)) return null;
      EngineObject obj = Get(handle);
      return obj == null || obj.Erased ? null : obj;
    }

    /// <summary>The one object of a kind (settings, services), made on first use.</summary>
    public static EngineObject Service(string pKind)
    {
      lock (sLock)
      {
        EngineObject obj = All(pKind).FirstOrDefault();
        return obj ?? Create(pKind, pKind, pKind);
      }
    }

    /// <summary>
    /// Places a new article of a type ("UserArticle", "OfmlArticle") with its first fields as the
    /// entity, then raises ArticleInserted.
    /// </summary>
    public static EngineObject CreateArticle(EngineObject pEntity, string pType, IDictionary<string, string> pFields = null)
    {
      EngineObject article = Create("article", pType);
      article.Fields["Entity"] = Ref(pEntity);
      article.Fields["Amount"] = "1";
      if (pFields != null)
      {
        foreach (KeyValuePair<string, string> field in pFields)
        {
          if (field.Value != null) article.Fields[field.Key] = field.Value;
        }
      }
      Modified = true;
      Action<ulong> handler = ArticleInserted;
      if (handler != null) handler(pEntity.Handle);
      return article;
    }

    /// <summary>The live article placed as this entity, or null.</summary>
    public static EngineObject ArticleOf(EngineObject pEntity)
    {
      if (pEntity == null || pEntity.Erased) return null;
      string entity = Ref(pEntity);
      return All("article").FirstOrDefault(a => a.Get("Entity") == entity);
    }

    /// <summary>The live entity an article is placed as, or null.</summary>
    public static EngineObject EntityOf(EngineObject pArticle)
    {
      return pArticle == null ? null : Deref(pArticle.Get("Entity"));
    }

    /// <summary>The live objects of a kind whose "Parent" field names pParent.</summary>
    public static List<EngineObject> ChildrenOf(EngineObject pParent, string pKind)
    {
      string parent = Ref(pParent);
      return All(pKind).Where(o => o.Get("Parent") == parent).ToList();
    }

    private sealed class BasketNode
    {
      public string Type;
      public EngineObject Source;
      public readonly List<EngineObject> Articles = new List<EngineObject>();
      public double Quantity;
      public readonly List<BasketNode> Children = new List<BasketNode>();
    }

    /// <summary>
    /// Generates the basket from the live articles and makes it the current basket. With
    /// BasketSelectionOnly only articles of selected entities count; BasketSplitComposites puts the
    /// sub-articles of a set in its place; BasketWithContent keeps them below the set; BasketSummarize
    /// merges equal articles of one folder into one item with the summed quantity;
    /// BasketOnlyQuantitiesGreaterZero drops items whose quantity is not above 0;
    /// BasketIgnoreEmptyFolders drops folders without articles.
    /// </summary>
    public static EngineObject GenerateBasket(int pFlags)
    {
      if (CurrentBasket != null)
      {
        foreach (EngineObject old in All("basketitem")) old.Erased = true;
      }
      BasketNode root = new BasketNode { Type = "folder" };
      Dictionary<string, BasketNode> folders = new Dictionary<string, BasketNode>();
      List<EngineObject> folderObjects = All("basketfolder");
      foreach (EngineObject folder in folderObjects)
      {
        folders[Ref(folder)] = new BasketNode { Type = "folder", Source = folder };
      }
      foreach (EngineObject folder in folderObjects)
      {
        BasketNode parent;
        if (!folders.TryGetValue(folder.Get("Parent") ?? "", out parent)) parent = root;
        parent.Children.Add(folders[Ref(folder)]);
      }
      HashSet<ulong> selection = new HashSet<ulong>(Selection.Select(o => o.Handle));
      foreach (EngineObject article in All("article"))
      {
        EngineObject entity = EntityOf(article);
        if (entity == null || article.Get("Parent") != null) continue;
        if ((pFlags & BasketSelectionOnly) != 0 && !selection.Contains(entity.Handle)) continue;
        BasketNode parent;
        if (!folders.TryGetValue(article.Get("FolderId") ?? "", out parent)) parent = root;
        BasketNode node = ArticleNode(article, pFlags);
        if (node.Type == "setarticle" && (pFlags & BasketSplitComposites) != 0) parent.Children.AddRange(node.Children);
        else parent.Children.Add(node);
      }
      Prune(root, pFlags);
      EngineObject basket = Create("basketitem", "folder");
      basket.Fields["Label"] = "";
      WriteNodes(basket, root.Children, "");
      CurrentBasket = basket;
      return basket;
    }

    private static BasketNode ArticleNode(EngineObject pArticle, int pFlags)
    {
      BasketNode node = new BasketNode
      {
        Type = pArticle.Type == "UserArticle" ? "userarticle" : "article",
        Source = pArticle,
        Quantity = pArticle.GetDouble("Amount", 1.0)
      };
      node.Articles.Add(pArticle);
      List<EngineObject> children = ChildrenOf(pArticle, "article");
      if (children.Count > 0)
      {
        node.Type = "setarticle";
        if ((pFlags & (BasketWithContent | BasketSplitComposites)) != 0)
        {
          foreach (EngineObject child in children) node.Children.Add(ArticleNode(child, pFlags));
        }
      }
      return node;
    }

    private static string SummaryKey(BasketNode pNode)
    {
      EngineObject a = pNode.Source;
      return string.Join("\u0001", pNode.Type, a.Type, a.Get("ManufacturerId"), a.Get("SeriesId"), a.Get("ArticleNumber"),
        a.Get("VariantCode"), a.Get("PurchasePrice.Unit"), a.Get("PurchasePrice.Value"), a.Get("SalesPrice.Unit"),
        a.Get("SalesPrice.Value"), string.Join("\u0002", a.Fields.Where(f => f.Key.StartsWith("Text.", StringComparison.Ordinal)).Select(f => f.Key + "=" + f.Value)));
    }

    /// <summary>Applies summarizing, the quantity filter and the empty folder filter; true when articles are left.</summary>
    private static bool Prune(BasketNode pNode, int pFlags)
    {
      if ((pFlags & BasketSummarize) != 0)
      {
        Dictionary<string, BasketNode> seen = new Dictionary<string, BasketNode>();
        List<BasketNode> merged = new List<BasketNode>();
        foreach (BasketNode child in pNode.Children)
        {
          BasketNode first;
          if (child.Type != "folder" && child.Children.Count == 0)
          {
            string key = SummaryKey(child);
            if (seen.TryGetValue(key, out first))
            {
              first.Quantity += child.Quantity;
              first.Articles.AddRange(child.Articles);
              continue;
            }
            seen[key] = child;
          }
          merged.Add(child);
        }
        pNode.Children.Clear();
        pNode.Children.AddRange(merged);
      }
      bool hasArticles = false;
      List<BasketNode> kept = new List<BasketNode>();
      foreach (BasketNode child in pNode.Children)
      {
        bool childHasArticles = Prune(child, pFlags);
        if (child.Type == "folder")
        {
          if (!childHasArticles && (pFlags & BasketIgnoreEmptyFolders) != 0) continue;
        }
        else
        {
          if ((pFlags & BasketOnlyQuantitiesGreaterZero) != 0 && child.Quantity <= 0) continue;
          childHasArticles = true;
        }
        hasArticles |= childHasArticles;
        kept.Add(child);
      }
      pNode.Children.Clear();
      pNode.Children.AddRange(kept);
      return hasArticles;
    }

    /// <summary>Writes the nodes as basket items below pParent; articles are numbered 1, 2, … and sub-articles 1.1, 1.2, ….</summary>
    private static void WriteNodes(EngineObject pParent, List<BasketNode> pNodes, string pPrefix)
    {
      int position = 0;
      WriteNodes(pParent, pNodes, pPrefix, ref position);
    }

    private static void WriteNodes(EngineObject pParent, List<BasketNode> pNodes, string pPrefix, ref int pPosition)
    {
      foreach (BasketNode node in pNodes)
      {
        EngineObject item = Create("basketitem", node.Type);
        item.Fields["Parent"] = Ref(pParent);
        if (node.Type == "folder")
        {
          item.Fields["Id"] = Ref(node.Source);
          item.Fields["Label"] = node.Source.Get("Label", node.Source.Name);
          item.Fields["Position"] = "";
          WriteNodes(item, node.Children, pPrefix, ref pPosition);
        }
        else
        {
          pPosition++;
          string position = pPrefix + pPosition.ToString(CultureInfo.InvariantCulture);
          item.Fields["Id"] = Ref(node.Source);
          item.Fields["Article"] = Ref(node.Source);
          item.Fields["Articles"] = string.Join(",", node.Articles.Select(Ref));
          item.Fields["Quantity"] = node.Quantity.ToString("R", CultureInfo.InvariantCulture);
          item.Fields["Position"] = position;
          WriteNodes(item, node.Children, position + ".");
        }
      }
    }
  }
}
