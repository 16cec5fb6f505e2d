/*
 * Extends the folder manager item with a folder-specific native pointer held in a
 * FolderManagerFolderItemPtr, which getFolderItem returns through op_Implicit; the base class
 * keeps the general item pointer.
 */
using System;

using BriteMex;

namespace pelvitor.plugin
{
internal partial class FolderManagerFolderItemPtr : IDisposable
{
    unsafe brametra.fandc.basket.IFMFolderItem* mRef;

    public unsafe brametra.fandc.basket.IFMFolderItem* op_Implicit()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    
    public unsafe brametra.fandc.basket.IFMFolderItem* op_MemberSelection()
    {
        return mRef;
    }
}

internal class FolderManagerFolderItem : FolderManagerItem, BriteMex.IFMFolderItem
{
    protected FolderManagerFolderItemPtr mFolderItem;

    public unsafe brametra.fandc.basket.IFMFolderItem* getFolderItem() { return mFolderItem.op_Implicit(); }
}
}
