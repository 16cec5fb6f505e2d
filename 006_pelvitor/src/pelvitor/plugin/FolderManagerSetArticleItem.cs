/*
 * Extends the folder manager item with a set-article native pointer stored in a
 * FolderManagerSetArticleItemPtr; getSetArticleItem returns it via op_Implicit, separately from
 * the general pointer in the base class.
 */
using System;

using BriteMex;

namespace pelvitor.plugin
{
internal partial class FolderManagerSetArticleItemPtr : IDisposable
{
    unsafe brametra.fandc.basket.IFMSetArticleItem* mRef;

    public unsafe brametra.fandc.basket.IFMSetArticleItem* op_Implicit()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        // Disposes, then suppresses finalization so the wrapper is not cleaned up twice.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    
    public unsafe brametra.fandc.basket.IFMSetArticleItem* op_MemberSelection()
    {
        return mRef;
    }
}

internal class FolderManagerSetArticleItem : FolderManagerItem, BriteMex.IFMSetArticleItem
{
    protected FolderManagerSetArticleItemPtr mSetArticleItem;

    public unsafe brametra.fandc.basket.IFMSetArticleItem* getSetArticleItem()
    {
        return mSetArticleItem.op_Implicit();
    }
}
}
