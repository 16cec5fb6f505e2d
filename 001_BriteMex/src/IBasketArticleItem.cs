/*
 * Holds the read-only data of one article line in the order basket: ids, per-language
 * manufacturer, series and description texts, article numbers of several kinds, images,
 * calculation, price date, packaging, sub-articles and per-language features. The internal
 * constructor only sets defaults and creates empty dictionaries, and no public member writes any
 * field, so the values must come through the protected fields from derived types or other code in
 * the assembly. Public members only read these fields. The localized getters hand the matching
 * language dictionary to Module1.getLocalizedText, and the enum-driven getters select exactly one
 * field per requested kind.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BriteMex
{
    public partial class IBasketArticleItem : IBasketItem
    {
        protected string mManufacturerId;
        /// <summary>
        /// Keyed by language string; GetManufacturerName passes the whole dictionary to
        /// Module1.getLocalizedText rather than indexing it directly.
        /// </summary>
        protected Dictionary<string,string> mManufacturerName;

        protected string mSeriesId;
        protected Dictionary<string,string> mSeriesName;

        protected string mCatalogImage;
        protected string mGeneratedImage;
        /// <summary>
        /// Decides which of the two image paths ArticleImage returns; at its default of false the
        /// generated image is chosen.
        /// </summary>
        protected bool mPreferCatalogImage;

        /// <summary>
        /// One field per BasketArtNumType value; GetArticleNumber maps each enum value to exactly
        /// one of these.
        /// </summary>
        protected string mArtNumDefault;
        protected string mArtNumBase;
        protected string mArtNumFinal;
        protected string mArtNumVarCode;
        protected string mArtNumOfmlVarCode;

        /// <summary>
        /// Per-language texts, one dictionary for each BasketArtDescrType; GetDescription first
        /// picks the dictionary, then the language.
        /// </summary>
        protected Dictionary<string,string> mDescrDefault;
        protected Dictionary<string,string> mDescrShort;
        protected Dictionary<string,string> mDescrLong;
        protected Dictionary<string,string> mDescrFeature;

        protected IBasketArticleCalculation mCalculation;
        /// <summary>
        /// The constructor does not create this collection, so SubArticles returns null until it is
        /// assigned.
        /// </summary>
        protected ReadOnlyCollection<IBasketItem> mSubArticles;

        /// <summary>
        /// Maps a language string to that language's feature list; GetFeatures returns the stored
        /// collection itself, not a copy.
        /// </summary>
        protected Dictionary<string,ReadOnlyCollection<IBasketArticleFeature>> mFeatures;

        protected bool mIsAlternatePosition;
        protected bool mIsPseudoArticle;
        protected bool mIsNonOfferArticle;
        protected bool mIsNonOrderArticle;

        /// <summary>
        /// Null when no price date is known; PriceDate passes the null through unchanged.
        /// </summary>
        protected System.DateTime? mPriceDate;

        /// <summary>
        /// Never handed out directly: Packaging returns a new PackagingInfo built from it on every
        /// read.
        /// </summary>
        protected PackagingInfo mPackagingInfo;


        /// <summary>
        /// Every dictionary starts empty rather than null, so the localized getters and GetFeatures
        /// can query them without null checks.
        /// </summary>
        internal IBasketArticleItem(IBasket pBasket)
            : base(pBasket)
        {
            // The alternate-position flag and the image preference are not set here and stay false
            // through default initialization.
            mIsPseudoArticle = false;
            mIsNonOfferArticle = false;
            mIsNonOrderArticle = false;

            mManufacturerName = new Dictionary<string,string>();
           mSeriesName = new Dictionary<string,string>();
            mDescrDefault = new Dictionary<string,string>();
            mDescrShort = new Dictionary<string,string>();
            mDescrLong = new Dictionary<string,string>();
            mDescrFeature = new Dictionary<string,string>();
            mFeatures = new Dictionary<string,ReadOnlyCollection<IBasketArticleFeature>>();
        }

        public string ManufacturerId
        {
            get
            {
                return mManufacturerId;
            }
        }

        public string SeriesId
        {
            get
            {
                return mSeriesId;
            }
        }

        public string CatalogImage
        {
            get
            {
                return mCatalogImage;
            }
        }

        public string GeneratedImage
        {
            get
            {
                return mGeneratedImage;
            }
        }

        /// <summary>
        /// Chooses one stored path by mPreferCatalogImage; it does not fall back to the other path
        /// when the chosen one is null or empty.
        /// </summary>
        public string ArticleImage
        {
            get
            {
                if (mPreferCatalogImage)
                    return mCatalogImage;
                else
                    return mGeneratedImage;
            }
        }

        public IBasketArticleCalculation Calculation
        {
            get
            {
                return mCalculation;
            }
        }

        public ReadOnlyCollection<IBasketItem> SubArticles
        {
            get
            {
                return (mSubArticles);
            }
        }

        public bool IsAlternatePosition
        {
            get
            {
                return mIsAlternatePosition;
            }
        }

        public bool IsPseudoArticle
        {
            get
            {
                return mIsPseudoArticle;
            }
        }

        public bool IsNonOfferArticle
        {
            get
            {
                return mIsNonOfferArticle;
            }
        }

        public bool IsNonOrderArticle
        {
            get
            {
                return mIsNonOrderArticle;
            }
        }

        /// <summary>
        /// Returns the same value as mPriceDate: the stored date when one is present, otherwise
        /// null.
        /// </summary>
        public System.DateTime? PriceDate
        {
            get
            {
                if (mPriceDate != null)
                {
                    return (mPriceDate.Value);
                }
                else
                {
                    return (null);
                }
            }
        }

        public PackagingInfo Packaging
        {
            get
            {
                // Reads the field once, so the null check and the copy both work on the same
                // instance.
                var info = mPackagingInfo;
                if (info == null)
                {
                    return null;
                }
                else
                {
                    // A new instance on each call, so two reads of Packaging never return the same
                    // reference.
                    return new PackagingInfo(info);
                }
            }
        }

        public string GetManufacturerName(string pLanguage)
        {
            // GC.KeepAlive keeps this item reachable until the lookup has finished.
            var retValue = Module1.getLocalizedText(pLanguage, mManufacturerName);
            System.GC.KeepAlive(this);
            return retValue;
        }

        public string GetSeriesName(string pLanguage)
        {
            var retValue = Module1.getLocalizedText(pLanguage, mSeriesName);
            System.GC.KeepAlive(this);
            return retValue;
        }

        /// <summary>
        /// Returns null both for an enum value without a case and for a kind whose field was never
        /// set.
        /// </summary>
        public string GetArticleNumber(BasketArtNumType pType)
        {
            string retValue = null;
            switch (pType)
            {
                case BasketArtNumType.Default:
                {
                    retValue = mArtNumDefault;
                }
                break;

                case BasketArtNumType.Base:
                {
                    retValue = mArtNumBase;
                }
                break;

                case BasketArtNumType.Final:
                {
                    retValue = mArtNumFinal;
                }
                break;

                case BasketArtNumType.VariantCode:
                {
                    retValue = mArtNumVarCode;
                }
                break;

                case BasketArtNumType.OFMLVariantCode:
                {
                    retValue = mArtNumOfmlVarCode;
                }
                break;
            }
            return retValue;
        }

        /// <summary>
        /// Follows the same pattern as GetArticleNumber: the type selects one language dictionary,
        /// an unknown type leaves the result null, and matching the language is left to
        /// Module1.getLocalizedText.
        /// </summary>
        public string GetDescription(BasketArtDescrType pType, string pLanguage)
        {
            string retValue = null;
            switch (pType)
            {
                case BasketArtDescrType.Default:
                {
                    retValue = Module1.getLocalizedText(pLanguage, mDescrDefault);
                }
                break;

                case BasketArtDescrType.Short:
                {
                    retValue = Module1.getLocalizedText(pLanguage, mDescrShort);
                }
                break;

                case BasketArtDescrType.Long:
                {
                    retValue = Module1.getLocalizedText(pLanguage, mDescrLong);
                }
                break;

                case BasketArtDescrType.Feature:
                {
                    retValue = Module1.getLocalizedText(pLanguage, mDescrFeature);
                }
                break;
            }
            System.GC.KeepAlive(this);
            return retValue;
        }

        /// <summary>
        /// Unlike the description getters, this looks the language up directly, so the key must
        /// match exactly; a null language and a language without features both give null rather
        /// than an empty list.
        /// </summary>
        public ReadOnlyCollection<IBasketArticleFeature> GetFeatures(string pLanguage)
        {
            if (pLanguage != null)
            {
                ReadOnlyCollection<IBasketArticleFeature> list = null;
                if (mFeatures.TryGetValue(pLanguage, out list))
                {
                    return (list);
                }
            }
            return (null);
        }
    }
}
