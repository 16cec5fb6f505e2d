/*
 * Declares interop structs with fixed native sizes, plus read-only data holders for basket
 * results: a price calculation, article text fields and article features. The data classes expose
 * getters over internal fields, so code inside the assembly fills them while outside callers can
 * only read them. A calculation comes from createCalculation, which hands out an instance only
 * when copyCalculation reports success. A text field keeps one value per language and resolves it
 * through Module1.LookupLanguage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Size = 8 pins the struct to exactly the width of its single long, keeping its layout identical
/// on the native side.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeHandle
{
    private long value;

    /// <summary>
    /// Takes a raw pointer, so callers need an unsafe context and must keep the struct from moving
    /// while Module1.ReleaseNativeHandleState works on it.
    /// </summary>
    public static unsafe void ReleaseNativeState(NativeHandle* handle)
    {
        Module1.ReleaseNativeHandleState(handle);
    }

    /// <summary>
    /// Size = 16 reserves 16 bytes even though only a 4-byte int is declared, so the remaining
    /// bytes are padding matching the native size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Buffer
    {
        private int data;
    }
}

namespace App.Interop
{
    internal struct NativeSlot
    {
        public static unsafe void SwapSlots(NativeSlot* left, NativeSlot* right)
        {
        }
    }
}

namespace BriteMex
{


}

namespace BriteMex.Articles
{
}

namespace BriteMex
{



    public sealed partial class IBasketCalculation
    {
        private string mCurrencyUnit;
        private IBasketCalcItem mVAT;
        private IBasketCalcItem mHeaderAddCharge;
        private IBasketCalcItem mHeaderDiscount;
        private IBasketCalcItem mNetDiscount;
        private Currency mNetArticleTotal;
        private Currency mPurchasePrice;
        private Currency mSalesPrice;
        private Currency mNetPrice;
        private Currency mGrossPrice;
        private IBasketCalcItem mMargin;

        /// <summary>
        /// Returns null rather than a partly filled object when copyCalculation returns false, so
        /// callers must check the result before reading any price.
        /// </summary>
        internal static IBasketCalculation createCalculation()
        {
            IBasketCalculation calculation = new IBasketCalculation();
            if (calculation.copyCalculation())
            {
                return calculation;
            }
            return null;
        }

        public string CurrencyUnit
        {
            get { return mCurrencyUnit; }
        }

        public IBasketCalcItem VAT
        {
            get { return mVAT; }
        }

        public IBasketCalcItem HeaderAddCharge
        {
            get { return mHeaderAddCharge; }
        }

        public IBasketCalcItem HeaderDiscount
        {
            get { return mHeaderDiscount; }
        }

        public IBasketCalcItem NetDiscount
        {
            get { return mNetDiscount; }
        }

        public Currency NetArticleTotal
        {
            get { return mNetArticleTotal; }
        }

        public Currency PurchasePrice
        {
            get { return mPurchasePrice; }
        }

        public Currency SalesPrice
        {
            get { return mSalesPrice; }
        }

        public Currency NetPrice
        {
            get { return mNetPrice; }
        }

        public Currency GrossPrice
        {
            get { return mGrossPrice; }
        }

        public IBasketCalcItem Margin
        {
            get { return mMargin; }
        }

        public IBasketCalculation()
        {
        }
    }



    public sealed class IBasketArticleTextField
    {
        internal string mId;
        internal string mName;
        internal bool mReadOnly;
        internal BasketTextFieldType mType;
        /// <summary>
        /// Keyed by language string; created empty, so a field with no values still has a
        /// dictionary to look up.
        /// </summary>
        internal Dictionary<string, string> mValue = new Dictionary<string, string>();

        public string Id
        {
            get { return mId; }
        }

        public string Name
        {
            get { return mName; }
        }

        public BasketTextFieldType Type
        {
            get { return mType; }
        }

        public bool ReadOnly
        {
            get { return mReadOnly; }
        }

        /// <summary>
        /// Passes the requested language and the per-language dictionary to Module1.LookupLanguage,
        /// which decides the result, including for a missing language.
        /// </summary>
        public string GetValue(string pLanguage)
        {
            return Module1.LookupLanguage(pLanguage, mValue);
        }

        public IBasketArticleTextField()
        {
        }
    }

    public sealed class IBasketArticleFeature
    {
        /// <summary>
        /// Each name and value comes as a key and a display text, and mVisible marks whether the
        /// feature should be shown.
        /// </summary>
        internal string mNameKey;
        internal string mNameText;
        internal string mValueKey;
        internal string mValueText;
        internal bool mVisible;

        public string NameKey
        {
            get { return mNameKey; }
        }

        public string NameText
        {
            get { return mNameText; }
        }

        public string ValueKey
        {
            get { return mValueKey; }
        }

        public string ValueText
        {
            get { return mValueText; }
        }

        public bool Visible
        {
            get { return mVisible; }
        }

        public IBasketArticleFeature()
        {
        }
    }


}
