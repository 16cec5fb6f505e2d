/*
 * Calculates one basket article from its quantity, its purchase and sales prices per piece and the
 * rates of the project settings (overall article discount and add charge, VAT).
 */
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex
{
    public partial class IBasketArticleCalculation
    {
        /// <summary>
        /// Fills the calculation from the engine's basket item. Per piece: net = sales - discount +
        /// add charge, where discount and add charge are the overall article rates of the sales
        /// price; VAT is the VAT rate of the net price; gross = net + VAT; margin = net - purchase,
        /// relative to the purchase price. Totals are the per-piece amounts times the quantity. False
        /// when the item has no article.
        /// </summary>
        private unsafe bool copyCalculation(brametra.eai.basket.IArticleItem2* pItem)
        {
            EngineObject item = Engine.FromImpl(pItem);
            EngineObject article = item == null ? null : Engine.Deref(item.Get("Article"));
            if (article == null)
            {
                return false;
            }
            decimal quantity = Module1.getDecimal(item, "Quantity", 1m);
            string salesUnit = article.Get("SalesPrice.Unit") ?? currencyUnit();
            string purchaseUnit = article.Get("PurchasePrice.Unit") ?? salesUnit;
            decimal purchase = Module1.getDecimal(article, "PurchasePrice.Value", 0m);
            decimal sales = Module1.getDecimal(article, "SalesPrice.Value", 0m);
            decimal discountRate = Articles.ProjectSettings.getRate("OverallArticleDiscount");
            decimal addChargeRate = Articles.ProjectSettings.getRate("OverallArticleAddCharge");
            decimal vatRate = Articles.ProjectSettings.getRate("VAT");
            decimal discount = sales * discountRate / 100m;
            decimal addCharge = sales * addChargeRate / 100m;
            decimal net = sales - discount + addCharge;
            decimal vat = net * vatRate / 100m;
            mQuantity = quantity;
            mPurchasePricePD = calcItem(purchaseUnit, purchase, quantity, null);
            mPurchasePrice = calcItem(purchaseUnit, purchase, quantity, null);
            mSalesPricePD = calcItem(salesUnit, sales, quantity, null);
            mSalesPrice = calcItem(salesUnit, sales, quantity, null);
            mArticleDiscount = calcItem(salesUnit, discount, quantity, discountRate);
            mArticleAddCharge = calcItem(salesUnit, addCharge, quantity, addChargeRate);
            mNetPrice = calcItem(salesUnit, net, quantity, null);
            mVAT = calcItem(salesUnit, vat, quantity, vatRate);
            mGrossPrice = calcItem(salesUnit, net + vat, quantity, null);
            mMargin = calcItem(salesUnit, net - purchase, quantity, purchase != 0m ? (net - purchase) * 100m / purchase : 0m);
            mSalesPriceComponents = new List<IBasketArticlePriceComponent>().AsReadOnly();
            return true;
        }

        /// <summary>The currency unit of the project settings.</summary>
        internal static unsafe string currencyUnit()
        {
            return new Articles.ProjectSettings(null).CurrencyUnit;
        }

        /// <summary>A calculation line: pSingle per piece, its total for pQuantity pieces, and a rate in percent when given.</summary>
        internal static IBasketCalcItem calcItem(string pUnit, decimal pSingle, decimal pQuantity, decimal? pRate)
        {
            IBasketCalcItem item = new IBasketCalcItem();
            item.Single = new Currency(pUnit, pSingle);
            item.Total = new Currency(pUnit, pSingle * pQuantity);
            if (pRate.HasValue)
            {
                item.Relative = new Currency("%", pRate.Value);
            }
            return item;
        }
    }
}
