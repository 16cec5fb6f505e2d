/*
 * The items of the basket folder manager: folders (engine objects of kind "basketfolder") and the
 * articles filed in them, with their labels and parents, and the handles that hold their native
 * pointers.
 */
using PelvitorEngine;

namespace BriteMex
{
  public sealed partial class IFolderManager
  {
    /// <summary>
    /// The item with this id: a folder item for a basket folder, a set article item for an article
    /// with child articles and an article item for any other article. Null for an unknown id.
    /// </summary>
    public unsafe IFMItem GetItem(string pId)
    {
      EngineObject obj = Engine.Deref(pId);
      if (obj == null)
      {
        return null;
      }
      if (obj.Kind == "basketfolder")
      {
        return new IFMFolderItem((brametra.fandc.basket.IFMFolderItem*)obj.Impl);
      }
      if (obj.Kind == "article")
      {
        if (Engine.ChildrenOf(obj, "article").Count != 0)
        {
          return new IFMSetArticleItem((brametra.fandc.basket.IFMSetArticleItem*)obj.Impl);
        }
        return new IFMArticleItem((brametra.fandc.basket.IFMArticleItem*)obj.Impl);
      }
      return null;
    }
  }

  public partial class IFMItem
  {
    /// <summary>The label of the item; an article's label is its language-neutral short text.</summary>
    public string Label
    {
      get
      {
        string label = QueryItemString(new c.ItemQuery("Label"));
        return label ?? QueryItemString(new c.ItemQuery("Text.10."));
      }
    }

    /// <summary>The folder the item is filed in; null at the top.</summary>
    public unsafe IFMItem GetParent()
    {
      string parent = QueryItemValue(new c.ItemQuery(getKind() == "article" ? "FolderId" : "Parent"));
      EngineObject folder = Engine.Deref(parent);
      if (folder == null || folder.Kind != "basketfolder")
      {
        return null;
      }
      return new IFMFolderItem((brametra.fandc.basket.IFMFolderItem*)folder.Impl);
    }

    private unsafe string getKind()
    {
      EngineObject obj = mItem == null ? null : Engine.FromImpl(mItem.op_Implicit());
      return obj == null ? null : obj.Kind;
    }
  }

  public sealed partial class IFMFolderItem
  {
    internal unsafe IFMFolderItem(brametra.fandc.basket.IFMFolderItem* pItem)
      : base((brametra.fandc.basket.IFMItem*)pItem)
    {
      mFolderItem = new FolderItemHandle(pItem);
    }
  }

  public sealed partial class IFMArticleItem
  {
    internal unsafe IFMArticleItem(brametra.fandc.basket.IFMArticleItem* pItem)
      : base((brametra.fandc.basket.IFMItem*)pItem)
    {
      mArticleItem = new ArticleItemHandle(pItem);
    }
  }

  public sealed partial class IFMSetArticleItem
  {
    internal unsafe IFMSetArticleItem(brametra.fandc.basket.IFMSetArticleItem* pItem)
      : base((brametra.fandc.basket.IFMItem*)pItem)
    {
      mSetArticleItem = new SetArticleItemHandle(pItem);
    }
  }

  internal sealed partial class ItemHandle
  {
    internal unsafe ItemHandle(brametra.fandc.basket.IFMItem* pRef)
    {
      mRef = pRef;
    }
  }

  internal sealed partial class FolderItemHandle
  {
    internal unsafe FolderItemHandle(brametra.fandc.basket.IFMFolderItem* pRef)
    {
      mRef = pRef;
    }
  }

  internal sealed partial class ArticleItemHandle
  {
    internal unsafe ArticleItemHandle(brametra.fandc.basket.IFMArticleItem* pRef)
    {
      mRef = pRef;
    }
  }

  internal sealed partial class SetArticleItemHandle
  {
    internal unsafe SetArticleItemHandle(brametra.fandc.basket.IFMSetArticleItem* pRef)
    {
      mRef = pRef;
    }
  }
}
