/*
 * Copies the data of one article into its basket item: ids and names, article numbers,
 * descriptions, images, flags, price date and calculation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex
{
    public partial class IBasketArticleItem
    {
        /// <summary>
        /// Fills the item from the engine's basket item pItem and its article. The final article
        /// number is the one the engine holds, else the base number; the merchant (default) number is
        /// the final one; the OFML variant code is the one the engine holds, else the variant code.
        /// Descriptions: short, long and feature texts are the text fields 10, 20 and 30; the default
        /// description is the short one.
        /// </summary>
        internal unsafe void copyArticleData(IBasket pBasket, EngineObject pItem, EngineObject pArticle)
        {
            mManufacturerId = pArticle.Get("ManufacturerId");
            mManufacturerName = IBasketItem.getArticleTexts(pBasket, pArticle, "ManufacturerName.");
            mSeriesId = pArticle.Get("SeriesId");
            mSeriesName = IBasketItem.getArticleTexts(pBasket, pArticle, "SeriesName.");
            mCatalogImage = pArticle.Get("CatalogImage");
            mGeneratedImage = pArticle.Get("GeneratedImage");
            mPreferCatalogImage = Module1.getFlag(pArticle, "PreferCatalogImage", false);
            mArtNumBase = pArticle.Get("ArticleNumber");
            mArtNumFinal = pArticle.Get("FinalArticleNumber") ?? mArtNumBase;
            mArtNumDefault = mArtNumFinal;
            mArtNumVarCode = pArticle.Get("VariantCode");
            mArtNumOfmlVarCode = pArticle.Get("OfmlVariantCode") ?? mArtNumVarCode;
            mDescrShort = IBasketItem.getArticleTexts(pBasket, pArticle, "Text.10.");
            mDescrLong = IBasketItem.getArticleTexts(pBasket, pArticle, "Text.20.");
            mDescrFeature = IBasketItem.getArticleTexts(pBasket, pArticle, "Text.30.");
            mDescrDefault = new Dictionary<string, string>(mDescrShort);
            mIsAlternatePosition = Module1.getFlag(pArticle, "AlternatePosition", false);
            mIsPseudoArticle = Module1.getFlag(pArticle, "PseudoArticle", false);
            mIsNonOfferArticle = Module1.getFlag(pArticle, "NonOfferArticle", false);
            mIsNonOrderArticle = Module1.getFlag(pArticle, "NonOrderArticle", false);
            DateTime priceDate;
            string date = pArticle.Get("PriceDate");
            mPriceDate = date != null && DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out priceDate) ? priceDate : (DateTime?)null;
            mCalculation = IBasketArticleCalculation.createCalculation(pBasket, (brametra.eai.basket.IArticleItem2*)pItem.Impl);
        }

        /// <summary>The sub-articles: the items below this one.</summary>
        internal void setSubArticles(ReadOnlyCollection<IBasketItem> pSubArticles)
        {
            mSubArticles = pSubArticles;
        }
    }

    public partial class IBasketSetArticleItem
    {
        /// <summary>Collapsed: the set's sub-articles are not listed below it.</summary>
        internal void setCollapsed(bool pCollapsed)
        {
            mIsCollapsed = pCollapsed;
        }
    }
}
