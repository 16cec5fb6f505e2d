// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/App/Interop/BriteMex.cs.

// The built copy: src/NativeWrappers.cs:265-327
namespace BriteMex {
    /// <summary>
    /// Holds one reference to a native IProperty and returns it through
    /// EomReleaseInvoker.InvokeRelease. The field is cleared after release, so a given pointer is
    /// released at most once, whether Dispose or the finalizer gets there first.
    /// </summary>
    internal sealed class PropertyHandle : IDisposable
    {
        private unsafe pelvitor.prop.IProperty* mRef;

        ~PropertyHandle()
        {
            // This finalizer path runs only when Dispose was never called, because Dispose
            // suppresses finalization. It takes the same release step as the explicit path.
            Dispose(false);
        }

        protected void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so the explicit and finalizer paths end in the
            // same release.
            ReleaseReference();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release keeps the finalizer from running
            // Dispose(false) later. That call would find mRef null and do nothing anyway.
            GC.SuppressFinalize(this);
        }

        private unsafe void ReleaseReference()
        {
            pelvitor.prop.IProperty* reference = mRef;
            if (reference != null)
            {
                // The pointer is cast to the base IUnknown pointer type that the release invoker
                // accepts.
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)reference);
                // Clearing the field makes a repeated Dispose, or a later finalizer, skip the
                // release instead of releasing the same pointer twice.
                mRef = null;
            }
        }

        /// <summary>
        /// Returns the raw pointer without adding a reference, so the handle stays the owner.
        /// Callers must not release it, and after Dispose this returns null.
        /// </summary>
        public unsafe pelvitor.prop.IProperty* op_Implicit()
        {
            return mRef;
        }

        /// <summary>
        /// Returns the same unowned pointer as op_Implicit, for member access on the wrapped
        /// interface.
        /// </summary>
        public unsafe pelvitor.prop.IProperty* op_MemberSelection()
        {
            return mRef;
        }
    }
}

// The built copy: src/NativeWrappers.cs:329-370
namespace BriteMex {
    /// <summary>
    /// Follows the same ownership pattern as PropertyHandle, for a native IDescriptor: one
    /// reference, released through the invoker and then cleared. The raw pointer is reachable only
    /// through op_MemberSelection.
    /// </summary>
    internal sealed class DescriptorHandle : IDisposable
    {
        private unsafe pelvitor.prop.IDescriptor* mRef;

        ~DescriptorHandle()
        {
            Dispose(false);
        }

        protected void Dispose(bool disposing)
        {
            ReleaseReference();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void ReleaseReference()
        {
            pelvitor.prop.IDescriptor* reference = mRef;
            if (reference != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)reference);
                // Nulling the field after release turns a second Dispose or the finalizer into a
                // no-op.
                mRef = null;
            }
        }

        public unsafe pelvitor.prop.IDescriptor* op_MemberSelection()
        {
            return mRef;
        }
    }
}

// The built copy: src/NativeWrappers.cs:372-395
namespace BriteMex {
    /// <summary>
    /// Wraps a raw window handle so it can be passed wherever an IWin32Window is expected. It only
    /// stores the value and neither checks nor frees the handle.
    /// </summary>
    internal class Win32Window : IWin32Window
    {
        private IntPtr mHandle;

        public Win32Window(IntPtr pHandle)
        {
            mHandle = pHandle;
        }

        /// <summary>
        /// Declared virtual so a derived class can report a different handle than the one given to
        /// the constructor.
        /// </summary>
        public virtual IntPtr Handle
        {
            get { return mHandle; }
        }
    }
}

// The built copy: src/NativeWrappers.cs:533-577
namespace BriteMex.Articles {
    public sealed partial class ArticleEntity
    {
        /// <summary>
        /// This unmanaged pointer is passed on to each ArticleEntityInfo built here; this class
        /// never releases it.
        /// </summary>
        private unsafe pelvitor.plugin.PluginArticleUtil* mArticleUtil;
        private DbBlockReference mEntity;

        internal unsafe ArticleEntity(pelvitor.plugin.PluginArticleUtil* pArticleUtil, DbBlockReference pEntity)
        {
            mArticleUtil = pArticleUtil;
            mEntity = pEntity;
        }

        public DbBlockReference Entity
        {
            get { return mEntity; }
        }

        /// <summary>
        /// Configuration entities get null instead of an info object. Every other type gets a new
        /// ArticleEntityInfo built from the entity and the util pointer, created fresh on each
        /// call.
        /// </summary>
        public unsafe ArticleEntityInfo GetInformation()
        {
            if (Type == ArticleEntityType.Configuration)
            {
                return null;
            }
            return new ArticleEntityInfo(mEntity, mArticleUtil);
        }
    }
}

// The built copy: src/NativeWrappers.cs:793-864
namespace BriteMex {
    /// <summary>
    /// Public wrapper that forwards every member to an internal ArticleEntity. Its constructor is
    /// internal, so only this assembly creates instances.
    /// </summary>
    public class IArticleEntity
    {
        private BriteMex.Articles.ArticleEntity mImpl;

        internal IArticleEntity(BriteMex.Articles.ArticleEntity pImpl)
        {
            mImpl = pImpl;
        }

        public string Id
        {
            get { return mImpl.Entity.Id; }
        }

        public ArticleEntityType Type
        {
            get { return mImpl.Type; }
        }

        public ArticleGeometryMode GeometryMode
        {
            get { return mImpl.GeometryMode; }
        }

        /// <summary>
        /// Always returns a new wrapper, even when the inner GetInformation gives null, as it does
        /// for Configuration entities. The result is then a non-null IArticleEntityInfo around a
        /// null implementation.
        /// </summary>
        public IArticleEntityInfo GetInformation()
        {
            return new IArticleEntityInfo(mImpl.GetInformation());
        }

        public bool IsUpToDate()
        {
            return mImpl.IsUpToDate();
        }

        /// <summary>
        /// Maps child entities to their Ids in the same order, e.g. children A and B give [A.Id,
        /// B.Id]. A null list from the implementation is passed through as null, while an empty
        /// list gives an empty collection.
        /// </summary>
        public ReadOnlyCollection<string> GetChildArticles()
        {
            IList<BriteMex.Articles.ArticleEntity> children = mImpl.GetChildArticles();
            if (children == null)
            {
                return null;
            }
            // A new list is built on each call and handed out read-only, so callers cannot change
            // the ids or share state between calls.
            List<string> ids = new List<string>();
            foreach (BriteMex.Articles.ArticleEntity child in children)
            {
                ids.Add(child.Entity.Id);
            }
            return ids.AsReadOnly();
        }
    }
}

// The built copy: src/NativeWrappers.cs:1202-1350
namespace BriteMex {
    /// <summary>
    /// Base type for basket entries that exposes id, type, reference number, position, parent and
    /// children through getters only. The constructor is protected, so only derived types create
    /// items.
    /// </summary>
    public class IBasketItem
    {
        protected IBasket mBasket;
        private string mId;
        private BasketItemType mType;
        private string mRefNum;
        private string mPosition;
        private IBasketItem mParent;
        private ReadOnlyCollection<IBasketItem> mChildren;
        /// <summary>
        /// Labels are keyed by language and start out empty, so GetLabel always has a dictionary to
        /// search.
        /// </summary>
        private Dictionary<string, string> mLabel;

        public string Id
        {
            get { return mId; }
        }

        public BasketItemType Type
        {
            get { return mType; }
        }

        public string ReferenceNumber
        {
            get { return mRefNum; }
        }

        public string Position
        {
            get { return mPosition; }
        }

        public IBasketItem Parent
        {
            get { return mParent; }
        }

        public ReadOnlyCollection<IBasketItem> Children
        {
            get { return mChildren; }
        }

        /// <summary>
        /// The lookup is left to Module1.LookupLanguage with the label dictionary; how an unknown
        /// or null language is treated is decided there.
        /// </summary>
        public string GetLabel(string pLanguage)
        {
            return Module1.LookupLanguage(pLanguage, mLabel);
        }

        protected IBasketItem(IBasket pBasket)
        {
            mBasket = pBasket;
            mLabel = new Dictionary<string, string>();
        }
    }
}

// The built copy: src/NativeWrappers.cs:1352-1400
namespace BriteMex {
    /// <summary>
    /// Groups the three Currency amounts (relative, single and total) that make up one line of an
    /// article calculation. All three are freely settable.
    /// </summary>
    public sealed class IBasketCalcItem
    {
        public Currency Relative { get; set; }

        public Currency Single { get; set; }

        public Currency Total { get; set; }

        public IBasketCalcItem()
        {
        }
    }
}

// The built copy: src/NativeWrappers.cs:1403-1436
namespace BriteMex {
    /// <summary>
    /// Pairs a price component's name with its calc amounts; both are settable after construction.
    /// </summary>
    public sealed class IBasketArticlePriceComponent
    {
        public IBasketCalcItem Price { get; set; }

        public string Name { get; set; }

        public IBasketArticlePriceComponent()
        {
        }
    }
}

// The built copy: src/NativeWrappers.cs:1438-1589
namespace BriteMex {
    public partial class IBasketArticleCalculation
    {
        private IBasket mBasket;
        /// <summary>
        /// Quantity is nullable and is set to null in the constructor, so a calculation without a
        /// quantity reports null rather than zero.
        /// </summary>
        private decimal? mQuantity;
        private IBasketCalcItem mVAT;
        private IBasketCalcItem mArticleDiscount;
        private IBasketCalcItem mArticleAddCharge;
        private IBasketCalcItem mPurchasePricePD;
        private IBasketCalcItem mPurchasePrice;
        private IBasketCalcItem mSalesPricePD;
        private IBasketCalcItem mSalesPrice;
        private IBasketCalcItem mNetPrice;
        private IBasketCalcItem mGrossPrice;
        private IBasketCalcItem mMargin;
        private ReadOnlyCollection<IBasketArticlePriceComponent> mSalesPriceComponents;

        /// <summary>
        /// Builds an empty calculation for the basket and fills it from the native article item
        /// through copyCalculation. When the copy reports failure it returns null, so callers get
        /// either a filled object or nothing.
        /// </summary>
        internal static unsafe IBasketArticleCalculation createCalculation(IBasket pBasket, brametra.eai.basket.IArticleItem2* pItem)
        {
            IBasketArticleCalculation calculation = new IBasketArticleCalculation(pBasket);
            if (calculation.copyCalculation(pItem))
            {
                return calculation;
            }
            return null;
        }

        public decimal? Quantity
        {
            get { return mQuantity; }
        }

        public IBasketCalcItem VAT
        {
            get { return mVAT; }
        }

        public IBasketCalcItem ArticleAddCharge
        {
            get { return mArticleAddCharge; }
        }

        public IBasketCalcItem ArticleDiscount
        {
            get { return mArticleDiscount; }
        }

        public IBasketCalcItem PurchasePricePD
        {
            get { return mPurchasePricePD; }
        }

        public IBasketCalcItem PurchasePrice
        {
            get { return mPurchasePrice; }
        }

        public IBasketCalcItem SalesPricePD
        {
            get { return mSalesPricePD; }
        }

        public IBasketCalcItem SalesPrice
        {
            get { return mSalesPrice; }
        }

        public IBasketCalcItem NetPrice
        {
            get { return mNetPrice; }
        }

        public IBasketCalcItem GrossPrice
        {
            get { return mGrossPrice; }
        }

        public IBasketCalcItem Margin
        {
            get { return mMargin; }
        }

        public ReadOnlyCollection<IBasketArticlePriceComponent> SalesPriceComponents
        {
            get { return mSalesPriceComponents; }
        }

        /// <summary>
        /// The constructor is private, so every instance comes through createCalculation and has
        /// had a copy attempted.
        /// </summary>
        private IBasketArticleCalculation(IBasket pBasket)
        {
            mBasket = pBasket;
            mQuantity = null;
        }
    }
}

// The built copy: src/IBasketArticleItem.cs:16-353
namespace BriteMex {
    /// <summary>
    /// Basket entry for an article, whose protected fields are filled by derived types and read
    /// back through getters. Multilingual texts live in per-language dictionaries.
    /// </summary>
    public class IBasketArticleItem : IBasketItem
    {
        protected string mManufacturerId;
        protected Dictionary<string, string> mManufacturerName;
        protected string mSeriesId;
        protected Dictionary<string, string> mSeriesName;
        protected string mCatalogImage;
        protected string mGeneratedImage;
        protected bool mPreferCatalogImage;
        protected string mArtNumDefault;
        protected string mArtNumBase;
        protected string mArtNumFinal;
        protected string mArtNumVarCode;
        protected string mArtNumOfmlVarCode;
        protected Dictionary<string, string> mDescrDefault;
        protected Dictionary<string, string> mDescrShort;
        protected Dictionary<string, string> mDescrLong;
        protected Dictionary<string, string> mDescrFeature;
        protected ReadOnlyCollection<IBasketArticleTextField> mTextFields;
        protected IBasketArticleCalculation mCalculation;
        protected ReadOnlyCollection<IBasketItem> mSubArticles;
        protected Dictionary<string, ReadOnlyCollection<IBasketArticleFeature>> mFeatures;
        protected bool mIsAlternatePosition;

        internal IBasketArticleItem(IBasket pBasket)
            : base(pBasket)
        {
            // All name and description dictionaries start empty, so the language lookups below
            // always have a dictionary to search.
            mManufacturerName = new Dictionary<string, string>();
            mSeriesName = new Dictionary<string, string>();
            mDescrDefault = new Dictionary<string, string>();
            mDescrShort = new Dictionary<string, string>();
            mDescrLong = new Dictionary<string, string>();
            mDescrFeature = new Dictionary<string, string>();
            mFeatures = new Dictionary<string, ReadOnlyCollection<IBasketArticleFeature>>();
        }

        public string ManufacturerId
        {
            get { return mManufacturerId; }
        }

        public string SeriesId
        {
            get { return mSeriesId; }
        }

        public string CatalogImage
        {
            get { return mCatalogImage; }
        }

        public string GeneratedImage
        {
            get { return mGeneratedImage; }
        }

        /// <summary>
        /// Picks the image by mPreferCatalogImage: true gives the catalog image, and false, the
        /// default, gives the generated one. There is no fallback when the chosen field is null.
        /// </summary>
        public string ArticleImage
        {
            get
            {
                if (mPreferCatalogImage)
                {
                    return mCatalogImage;
                }
                return mGeneratedImage;
            }
        }

        public ReadOnlyCollection<IBasketArticleTextField> TextFields
        {
            get { return mTextFields; }
        }

        public IBasketArticleCalculation Calculation
        {
            get { return mCalculation; }
        }

        public ReadOnlyCollection<IBasketItem> SubArticles
        {
            get { return mSubArticles; }
        }

        public bool IsAlternatePosition
        {
            get { return mIsAlternatePosition; }
        }

        public string GetManufacturerName(string pLanguage)
        {
            return Module1.LookupLanguage(pLanguage, mManufacturerName);
        }

        public string GetSeriesName(string pLanguage)
        {
            return Module1.LookupLanguage(pLanguage, mSeriesName);
        }

        /// <summary>
        /// Maps each BasketArtNumType to its stored number; any other enum value returns null.
        /// </summary>
        public string GetArticleNumber(BasketArtNumType pType)
        {
            switch (pType)
            {
                case BasketArtNumType.Default:
                    return mArtNumDefault;
                case BasketArtNumType.Base:
                    return mArtNumBase;
                case BasketArtNumType.Final:
                    return mArtNumFinal;
                case BasketArtNumType.VariantCode:
                    return mArtNumVarCode;
                case BasketArtNumType.OFMLVariantCode:
                    return mArtNumOfmlVarCode;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Picks the dictionary for the description type and hands it to Module1.LookupLanguage. An
        /// unknown type returns null without a lookup.
        /// </summary>
        public string GetDescription(BasketArtDescrType pType, string pLanguage)
        {
            switch (pType)
            {
                case BasketArtDescrType.Default:
                    return Module1.LookupLanguage(pLanguage, mDescrDefault);
                case BasketArtDescrType.Short:
                    return Module1.LookupLanguage(pLanguage, mDescrShort);
                case BasketArtDescrType.Long:
                    return Module1.LookupLanguage(pLanguage, mDescrLong);
                case BasketArtDescrType.Feature:
                    return Module1.LookupLanguage(pLanguage, mDescrFeature);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Features are looked up by exact language key, not through LookupLanguage. A null
        /// language and a language with no entry both return null.
        /// </summary>
        public ReadOnlyCollection<IBasketArticleFeature> GetFeatures(string pLanguage)
        {
            if (pLanguage != null)
            {
                ReadOnlyCollection<IBasketArticleFeature> features;
                if (mFeatures.TryGetValue(pLanguage, out features))
                {
                    return features;
                }
            }
            return null;
        }
    }
}

// The built copy: src/IBasketSetArticleItem.cs:6-23
namespace BriteMex {
    /// <summary>
    /// A set article adds only a collapsed flag, which starts out false.
    /// </summary>
    public class IBasketSetArticleItem : IBasketArticleItem
    {
        protected bool mIsCollapsed;

        internal IBasketSetArticleItem(IBasket pBasket)
            : base(pBasket)
        {
            mIsCollapsed = false;
        }

        public bool IsCollapsed
        {
            get { return mIsCollapsed; }
        }
    }
}
