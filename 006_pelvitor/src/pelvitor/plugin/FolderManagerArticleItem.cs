/*
 * Extends the folder manager item with an article-specific native pointer kept in a
 * FolderManagerArticleItemPtr. getArticleItem returns that pointer through op_Implicit, alongside
 * the general item pointer held by the base class.
 */
using System;

using BriteMex;

namespace pelvitor.plugin
{
internal partial class FolderManagerArticleItemPtr : IDisposable
{
    unsafe brametra.fandc.basket.IFMArticleItem* mRef;

    public unsafe brametra.fandc.basket.IFMArticleItem* op_Implicit()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    
    public unsafe brametra.fandc.basket.IFMArticleItem* op_MemberSelection()
    {
        return mRef;
    }
}

internal class FolderManagerArticleItem : FolderManagerItem, BriteMex.IFMArticleItem
{
    protected FolderManagerArticleItemPtr mArticleItem;

    public unsafe brametra.fandc.basket.IFMArticleItem* getArticleItem() { return mArticleItem.op_Implicit(); }
}
}
