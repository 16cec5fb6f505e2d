/*
 * Base for folder manager items, keeping the native item pointer in a FolderManagerItemPtr that
 * getItem unwraps for native calls.
 */
using System;

using BriteMex;
using brametra.fandc.basket;

namespace pelvitor.plugin
{
internal partial class FolderManagerItemPtr : IDisposable
{
    unsafe brametra.fandc.basket.IFMItem* mRef;

    public unsafe brametra.fandc.basket.IFMItem* op_Implicit()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this); 
    }

    public unsafe brametra.fandc.basket.IFMItem* op_MemberSelection()
    {
        return mRef;
    }
}

internal class FolderManagerItem : BriteMex.IFMItem
{
    protected FolderManagerItemPtr mItem;
    
    public unsafe FolderManagerItem(brametra.fandc.basket.IFMItem* pItem)
    {
        // A null pointer creates no wrapper, so mItem stays null and a later getItem call throws
        // NullReferenceException.
        if (pItem != null)
            mItem = new FolderManagerItemPtr(pItem);
    }

    public unsafe brametra.fandc.basket.IFMItem* getItem() { return mItem.op_Implicit(); }
}
}
