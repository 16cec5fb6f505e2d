// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/NativeWrappers.cs.

// The built copy: src/App/Interop/BriteMex.cs:135-171
namespace BriteMex {
    /// <summary>
    /// Holds one text field of a basket article, with its value kept per language. The fields are
    /// internal so other code in the assembly can fill them; add-ins can only read them.
    /// </summary>
    public sealed class IBasketArticleTextField
    {
        
        internal string mId;
        internal string mName;
        internal bool mReadOnly;
        internal BasketTextFieldType mType;
        /// <summary>
        /// Starts as an empty dictionary, never null, so GetValue always has a dictionary to look
        /// in.
        /// </summary>
        internal Dictionary<string, string> mValue = new Dictionary<string, string>();
        public string Id
        {
            
            get
            {
                return mId;
            }
        }
        
        public string Name
        {
            
            get
            {
                return mName;
            }
        }
        
        public BasketTextFieldType Type
        {
            get
            {
                return mType;
            }
        }
        
        public bool ReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mReadOnly;
            }
        }
        
        public string GetValue(string pLanguage)
        {
            // Passes the language and the per-language dictionary to Module1.GetLocalizedValue;
            // KeepAlive keeps this object reachable until that call returns.
            string value = Module1.GetLocalizedValue(pLanguage, mValue);
            GC.KeepAlive((object)this);
            return value;
        }
    }
}

// The built copy: src/App/Interop/BriteMex.cs:49-131
namespace BriteMex {
    public sealed partial class IBasketCalculation
    {
        
        private string mCurrencyUnit;
        private IBasketCalcItem mVAT;
        /// <summary>
        /// Like the other IBasketCalcItem fields, this starts null, and the Currency fields start
        /// at default(Currency).
        /// </summary>
        private IBasketCalcItem mHeaderAddCharge;
        private IBasketCalcItem mHeaderDiscount;
        private IBasketCalcItem mNetDiscount;
        private Currency mNetArticleTotal = default(Currency);
        private Currency mPurchasePrice = default(Currency);
        private Currency mSalesPrice = default(Currency);
        private Currency mNetPrice = default(Currency);
        private Currency mGrossPrice = default(Currency);
        private IBasketCalcItem mMargin;
        internal static IBasketCalculation createCalculation()
        {
            // Builds an empty calculation and fills it with copyCalculation. When copying reports
            // failure, the partly filled object is dropped and null is returned, so callers must
            // check for null.
            IBasketCalculation calculation = new IBasketCalculation();

            if (calculation.copyCalculation())
            {
                return calculation;
            }
            else
            {
                return null;
            }
        }
        
        public string CurrencyUnit
        {
            get
            {
                return mCurrencyUnit;
            }
        }
        
        public IBasketCalcItem VAT
        {
            get
            {
                return mVAT;
            }
        }
        
        public IBasketCalcItem HeaderAddCharge
        {
            get
            {
                return mHeaderAddCharge;
            }
        }
        
        public IBasketCalcItem HeaderDiscount
        {
            get
            {
                return mHeaderDiscount;
            }
        }
        
        public IBasketCalcItem NetDiscount
        {
            get
            {
                return mNetDiscount;
            }
        }
        
        public Currency NetArticleTotal
        {
            get
            {
                return mNetArticleTotal;
            }
        }
        
        public Currency PurchasePrice
        {
            get
            {
                return mPurchasePrice;
            }
        }
        
        public Currency SalesPrice
        {
            get
            {
                return mSalesPrice;
            }
        }
        
        public Currency NetPrice
        {
            get
            {
                return mNetPrice;
            }
        }
        
        public Currency GrossPrice
        {
            get
            {
                return mGrossPrice;
            }
        }
        
        public IBasketCalcItem Margin
        {
            get
            {
                return mMargin;
            }
        }
    }
}

// The built copy: src/App/Interop/BriteMex.cs:173-209
namespace BriteMex {
    /// <summary>
    /// Each feature has a name and a value, each given as a key and a display text. Visible is
    /// stored alongside them; nothing in this class filters on it.
    /// </summary>
    public sealed class IBasketArticleFeature
    {
        
        internal string mNameKey;
        internal string mNameText;
        internal string mValueKey;
        internal string mValueText;
        internal bool mVisible;
        public string NameKey
        {
            get
            {
                return mNameKey;
            }
        }
        
        public string NameText
        {
            get
            {
                return mNameText;
            }
        }
        
        public string ValueKey
        {
            get
            {
                return mValueKey;
            }
        }
        
        public string ValueText
        {
            get
            {
                return mValueText;
            }
        }
        
        public bool Visible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mVisible;
            }
        }
    }
}
