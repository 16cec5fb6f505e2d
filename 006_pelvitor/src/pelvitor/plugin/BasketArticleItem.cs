/*
 * Holds a snapshot of one article position in a basket, adding to BasketItem the manufacturer and
 * series, images, article numbers, descriptions, text fields, calculation, sub-articles and
 * features. Texts that vary by language are kept in dictionaries keyed by language, and each
 * lookup returns null when the language is null or not present. The fields are protected, and the
 * public surface only reads them through getters.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

using BriteMex;

namespace pelvitor.plugin
{
internal class BasketArticleItem : BasketItem, IBasketArticleItem
{
    protected string mManufacturerId;
    /// <summary>
    /// Manufacturer names keyed by language; the series names, the four description maps and
    /// mFeatures follow the same scheme.
    /// </summary>
    protected Dictionary<string, string> mManufacturerName;
    protected string mSeriesId;
    protected Dictionary<string, string> mSeriesName;

    protected string mCatalogImage;
    protected string mGeneratedImage;
    /// <summary>
    /// Chooses which of the two image paths ArticleImage returns.
    /// </summary>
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

    /// <summary>
    /// Left null by the constructor, as are mCalculation and mSubArticles, so their getters return
    /// null until the fields are filled.
    /// </summary>
    protected ReadOnlyCollection<IBasketArticleTextField> mTextFields;

    protected IBasketArticleCalculation mCalculation;

    protected ReadOnlyCollection<IBasketItem> mSubArticles;

    protected Dictionary<string, ReadOnlyCollection<IBasketArticleFeature>> mFeatures;
    
    public BasketArticleItem(Basket pBasket)
        : base(pBasket)
    {
        // Only the language maps are created here, so lookups on them never meet a null dictionary
        // even when nothing was filled in.
        mManufacturerName = new Dictionary<string, string>();
        mSeriesName = new Dictionary<string, string>();
        mDescrDefault = new Dictionary<string, string>();
        mDescrShort = new Dictionary<string, string>();
        mDescrLong = new Dictionary<string, string>();
        mDescrFeature = new Dictionary<string, string>();
        mFeatures = new Dictionary<string, ReadOnlyCollection<IBasketArticleFeature>>();
    }

    // --- IBasketArticleItem implementation -----------

    public virtual string ManufacturerId { get { return mManufacturerId; } }
    public virtual string SeriesId { get { return mSeriesId; } }
    public virtual string CatalogImage { get { return mCatalogImage; } }
    public virtual string GeneratedImage { get { return mGeneratedImage; } }
    public virtual string ArticleImage
    {
        // With mPreferCatalogImage true, the catalog image is returned even if it is null; the
        // generated image is not used as a fallback.
        get { return mPreferCatalogImage ? mCatalogImage : mGeneratedImage; }
    }
    public virtual ReadOnlyCollection<IBasketArticleTextField> TextFields { get { return mTextFields; } }
    public virtual IBasketArticleCalculation Calculation { get { return mCalculation; } }

    public virtual ReadOnlyCollection<IBasketItem> SubArticles { get { return mSubArticles; } }

    public virtual string GetManufacturerName(string pLanguage)
    {
        string xValue = null;
        // The null check comes first because TryGetValue throws ArgumentNullException on a null
        // key; an absent language also yields null.
        if (pLanguage == null || mManufacturerName.TryGetValue(pLanguage, out xValue) == false)
            return null;
        return xValue;
    }

    public virtual string GetSeriesName(string pLanguage)
    {
        string xValue = null;
        if (pLanguage == null || mSeriesName.TryGetValue(pLanguage, out xValue) == false)
            return null;
        return xValue;
    }

    /// <summary>
    /// Each enum value reads its own field, and a value outside the five cases leaves xValue null.
    /// </summary>
    public virtual string GetArticleNumber(BasketArtNumType pType)
    {
        string xValue = null;
        switch (pType)
        {
            case BasketArtNumType.Default:
                xValue = mArtNumDefault;
                break;
            case BasketArtNumType.Base:
                xValue = mArtNumBase;
                break;
            case BasketArtNumType.Final:
                xValue = mArtNumFinal;
                break;
            case BasketArtNumType.VariantCode:
                xValue = mArtNumVarCode;
                break;
            case BasketArtNumType.OfmlVarCode:
                xValue = mArtNumOfmlVarCode;
                break;
        }
        return xValue;
    }

    /// <summary>
    /// Each description type has its own language map, so a Short description asked for in a
    /// language that only has a Long text returns null. Unknown types reach the final return of
    /// null.
    /// </summary>
    public virtual string GetDescription(BasketArtDescrType pType, string pLanguage)
    {
        string xValue = null;
        switch (pType)
        {
            case BasketArtDescrType.Default:
                return (pLanguage != null && mDescrDefault.TryGetValue(pLanguage, out xValue))
                     ? xValue
                     : null;
            case BasketArtDescrType.Short:
                return (pLanguage != null && mDescrShort.TryGetValue(pLanguage, out xValue))
                     ? xValue
                     : null;
            case BasketArtDescrType.Long:
                return (pLanguage != null && mDescrLong.TryGetValue(pLanguage, out xValue))
                     ? xValue
                     : null;
            case BasketArtDescrType.Feature:
                return (pLanguage != null && mDescrFeature.TryGetValue(pLanguage, out xValue))
                     ? xValue
                     : null;
        }
        return null;
    }

    public virtual ReadOnlyCollection<IBasketArticleFeature> GetFeatures(string pLanguage)
    {
        ReadOnlyCollection<IBasketArticleFeature> xValue = null;
        // The feature list for the language is returned as stored, so callers share the same
        // collection instance.
        if (pLanguage != null && mFeatures.TryGetValue(pLanguage, out xValue) == true)
            return xValue;
        return null;
    }
}
}
