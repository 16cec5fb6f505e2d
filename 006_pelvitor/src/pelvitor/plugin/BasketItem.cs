/*
 * Provides the common base for basket entries. Each item carries an id, type, reference number,
 * position, parent, children and labels per language, all readable through getters. The
 * constructor is protected, so only derived item types are created, and FolderModelPtr wraps a
 * native folder model pointer for member access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using BriteMex;

namespace pelvitor.plugin
{
internal partial class FolderModelPtr : IDisposable
{
    unsafe brametra.fandc.basket.IACFolderModel3* mRef;
    
    public unsafe brametra.fandc.basket.IACFolderModel3* op_MemberSelection()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal class BasketItem : IBasketItem
{
    protected string mId;
    protected BasketItemType mType;
    protected string mRefNum;
    protected string mPosition;
    protected BasketItem mParent;
    protected Basket mBasket;

    protected ReadOnlyCollection<IBasketItem> mChildren;

    protected Dictionary<string, string> mLabel;

    // --- IBasketItem implementation -----------

    public virtual string Id { get { return mId; } }
    public virtual BasketItemType Type { get { return mType; } }
    public virtual string ReferenceNumber { get { return mRefNum; } }
    public virtual string Position { get { return mPosition; } }
    public virtual IBasketItem Parent { get { return mParent; } }
    public virtual ReadOnlyCollection<IBasketItem> Children { get { return mChildren; } }

    public virtual string GetLabel(string pLanguage)
    {
        string xValue = null;
        // Returns null for a null or unknown language instead of throwing.
        if (pLanguage == null || mLabel.TryGetValue(pLanguage, out xValue) == false)
            return null;
        return xValue;
    }

    protected BasketItem(Basket pBasket)
    {
        mBasket = pBasket;
        // Only the label map is created; mChildren stays null until a derived type fills it.
        mLabel = new Dictionary<string, string>();
    }
}
}
