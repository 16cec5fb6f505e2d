/*
 * Describes one article text field with an id, name, type, read-only flag and a value per
 * language. Readers use GetValue, while ValueMap hands out the internal dictionary so code in the
 * assembly can fill in the values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using BriteMex;

namespace pelvitor.plugin
{
internal class BasketArticleTextField : IBasketArticleTextField
{
    private string mId;
    private string mName;
    private BasketTextFieldType mType;
    private bool mReadOnly;

    private Dictionary<string, string> mValue;

    public BasketArticleTextField()
    {
        mValue = new Dictionary<string, string>();
    }

    // --- IBasketArticleTextField implementation -----------

    public virtual string Id
    {
        get { return mId; }
        set { mId = value; }
    }

    public virtual string Name
    {
        get { return mName; }
        set { mName = value; }
    }

    public virtual BasketTextFieldType Type
    {
        get { return mType; }
        set { mType = value; }
    }

    public virtual bool ReadOnly
    {
        [return: MarshalAs(UnmanagedType.U1)]get { return mReadOnly; }
        [param: MarshalAs(UnmanagedType.U1)]set { mReadOnly = value; }
    }

    public virtual string GetValue(string pLanguage)
    {
        string xValue = null;
        // A null language returns null instead of letting TryGetValue throw, and a missing
        // language also returns null.
        if (pLanguage == null || mValue.TryGetValue(pLanguage, out xValue) == false)
            return null;
        return xValue;
    }

    /// <summary>
    /// Returns the live dictionary, not a copy, so entries added through it show up in later
    /// GetValue calls.
    /// </summary>
    internal virtual Dictionary<string, string> ValueMap { get { return mValue;} }
}
}
