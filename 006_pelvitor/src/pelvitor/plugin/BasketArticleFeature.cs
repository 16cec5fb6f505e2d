/*
 * Plain data holder for one article feature: the feature name and its value each come as a key
 * plus display text, with a visibility flag, and every property is both readable and writable.
 */
using System.Runtime.InteropServices;

using BriteMex;

namespace pelvitor.plugin
{
internal class BasketArticleFeature : IBasketArticleFeature
{
    private string mNameKey;
    private string mNameText;
    private string mValueKey;
    private string mValueText;
    private bool mVisible;

    // --- IBasketArticleFeature implementation -----------

    public virtual string NameKey
    {
        get { return mNameKey; }
        set { mNameKey = value; }
    }

    public virtual string NameText
    {
        get { return mNameText; }
        set { mNameText = value; }
    }

    public virtual string ValueKey
    {
        get { return mValueKey; }
        set { mValueKey = value; }
    }

    public virtual string ValueText
    {
        get { return mValueText; }
        set { mValueText = value; }
    }

    public virtual bool Visible
    {
        // U1 marshalling passes the bool as a single byte in both directions to native callers.
        [return: MarshalAs(UnmanagedType.U1)]get { return mVisible; }
        [param: MarshalAs(UnmanagedType.U1)]set { mVisible = value; }
    }
}
}
