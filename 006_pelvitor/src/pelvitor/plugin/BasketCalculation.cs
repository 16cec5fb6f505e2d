/*
 * Holds read-only calculation snapshots, one for a whole basket and one for a single article.
 * Instances come only from the static createCalculation factories, because the constructors are
 * private. Each factory builds an object, lets copyCalculation fill its fields and returns null
 * when that copy fails, so callers must check for null. After creation the figures can only be
 * read through the interface getters.
 */
using System.Collections.ObjectModel;

using BriteMex;

namespace pelvitor.plugin
{
internal partial class BasketCalculation : IBasketCalculation
{
    private Basket mBasket;
    private string mCurrencyUnit;

    /// <summary>
    /// These calculation lines each expose relative, single and total amounts, whereas the plain
    /// Currency fields below hold one amount each.
    /// </summary>
    private BasketCalcItem mVAT;
    private BasketCalcItem mHeaderAddCharge;
    private BasketCalcItem mHeaderDiscount;
    private BasketCalcItem mNetDiscount;

    private Currency mNetArticleTotal;
    private Currency mPurchasePrice;
    private Currency mSalesPrice;
    private Currency mNetPrice;
    private Currency mGrossPrice;

    private BasketCalcItem mMargin;

    /// <summary>
    /// A failed copy discards the partly filled object, so no caller ever sees a half-initialised
    /// calculation.
    /// </summary>
    public static BasketCalculation createCalculation(Basket pBasket)
    {
        BasketCalculation xCalc = new BasketCalculation(pBasket);
        if (xCalc.copyCalculation() == false)
            return null;
        return xCalc;
    }

    // --- IBasketCalculation implementation -----------

    public virtual string CurrencyUnit { get { return mCurrencyUnit; } }
    public virtual IBasketCalcItem VAT { get { return mVAT; } }
    public virtual IBasketCalcItem HeaderAddCharge { get { return mHeaderAddCharge; } }
    public virtual IBasketCalcItem HeaderDiscount { get { return mHeaderDiscount; } }
    public virtual IBasketCalcItem NetDiscount { get { return mNetDiscount; } }
    public virtual Currency NetArticleTotal { get { return mNetArticleTotal; } }
    public virtual Currency PurchasePrice { get { return mPurchasePrice; } }
    public virtual Currency SalesPrice { get { return mSalesPrice; } }
    public virtual Currency NetPrice { get { return mNetPrice; } }
    public virtual Currency GrossPrice { get { return mGrossPrice; } }
    public virtual IBasketCalcItem Margin { get { return mMargin; } }

    /// <summary>
    /// Private so that every instance goes through createCalculation and its copy step.
    /// </summary>
    private BasketCalculation(Basket pBasket)
    {
        mBasket = pBasket;
    }
}

internal partial class BasketArticleCalculation : IBasketArticleCalculation
{
    private Basket mBasket;
    /// <summary>
    /// Nullable so a missing quantity can be told apart from zero; it stays null unless the copy
    /// step sets it.
    /// </summary>
    private decimal? mQuantity;

    private BasketCalcItem mVAT;
    private BasketCalcItem mArticleDiscount;
    private BasketCalcItem mArticleAddCharge;

    private BasketCalcItem mPurchasePricePD;
    private BasketCalcItem mPurchasePrice;

    private BasketCalcItem mSalesPricePD;
    private BasketCalcItem mSalesPrice;

    private BasketCalcItem mNetPrice;
    private BasketCalcItem mGrossPrice;

    private BasketCalcItem mMargin;

    private ReadOnlyCollection<IBasketArticlePriceComponent> mSalesPriceComponents;

    /// <summary>
    /// The native article item is passed straight to copyCalculation; this factory itself does not
    /// keep the pointer.
    /// </summary>
    unsafe public static BasketArticleCalculation createCalculation
                                            (Basket pBasket, brametra.eai.basket.IArticleItem2* pItem)
    {
        BasketArticleCalculation xCalc = new BasketArticleCalculation(pBasket);
        if (xCalc.copyCalculation(pItem) == false)
            return null;
        return xCalc;
    }

    // --- IBasketArticleCalculation implementation -----------

    public virtual decimal? Quantity { get { return mQuantity; } }
    public virtual IBasketCalcItem VAT { get { return mVAT; } }
    public virtual IBasketCalcItem ArticleAddCharge { get { return mArticleAddCharge; } }
    public virtual IBasketCalcItem ArticleDiscount { get { return mArticleDiscount; } }
    public virtual IBasketCalcItem PurchasePricePD { get { return mPurchasePricePD; } }
    public virtual IBasketCalcItem PurchasePrice { get { return mPurchasePrice; } }
    public virtual IBasketCalcItem SalesPricePD { get { return mSalesPricePD; } }
    public virtual IBasketCalcItem SalesPrice { get { return mSalesPrice; } }
    public virtual IBasketCalcItem NetPrice { get { return mNetPrice; } }
    public virtual IBasketCalcItem GrossPrice { get { return mGrossPrice; } }
    public virtual IBasketCalcItem Margin { get { return mMargin; } }
    public virtual ReadOnlyCollection<IBasketArticlePriceComponent> SalesPriceComponents { get { return mSalesPriceComponents; } }

    private BasketArticleCalculation(Basket pBasket)
    {
        mBasket = pBasket;
        // Sets the empty quantity explicitly, matching the null default of a nullable field.
        mQuantity = null;
    }
}
}
