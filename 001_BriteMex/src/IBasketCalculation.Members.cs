/*
 * Calculates the whole basket generated last: the sums of its articles, the header discount and add
 * charge of the project settings, VAT and margin.
 */
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class IBasketCalculation
    {
        /// <summary>
        /// Fills the calculation from the engine's current basket. Purchase, sales and net article
        /// totals are the sums over its articles; the header discount and add charge are the rates of
        /// the net article total; net = net article total - header discount + header add charge; the
        /// net discount is what the net price lies below the sales price; VAT is the VAT rate of the
        /// net price; gross = net + VAT; margin = net - purchase, relative to the purchase price. All
        /// amounts are in the currency unit of the project settings, or of the first article when the
        /// settings have none. False when there is no basket.
        /// </summary>
        private unsafe bool copyCalculation()
        {
            EngineObject basket = Engine.CurrentBasket;
            if (basket == null || basket.Erased)
            {
                return false;
            }
            List<IBasketArticleCalculation> articles = new List<IBasketArticleCalculation>();
            collect(basket, articles);
            string unit = IBasketArticleCalculation.currencyUnit();
            if (string.IsNullOrEmpty(unit))
            {
                unit = articles.Count != 0 ? articles[0].SalesPrice.Single.Unit : "";
            }
            decimal purchase = 0m, sales = 0m, netArticles = 0m;
            foreach (IBasketArticleCalculation article in articles)
            {
                purchase += article.PurchasePrice.Total.Value;
                sales += article.SalesPrice.Total.Value;
                netArticles += article.NetPrice.Total.Value;
            }
            decimal discountRate = Articles.ProjectSettings.getRate("HeaderDiscount");
            decimal addChargeRate = Articles.ProjectSettings.getRate("HeaderAddCharge");
            decimal vatRate = Articles.ProjectSettings.getRate("VAT");
            decimal discount = netArticles * discountRate / 100m;
            decimal addCharge = netArticles * addChargeRate / 100m;
            decimal net = netArticles - discount + addCharge;
            decimal vat = net * vatRate / 100m;
            mCurrencyUnit = unit;
            mPurchasePrice = new Currency(unit, purchase);
            mSalesPrice = new Currency(unit, sales);
            mNetArticleTotal = new Currency(unit, netArticles);
            mHeaderDiscount = IBasketArticleCalculation.calcItem(unit, discount, 1m, discountRate);
            mHeaderAddCharge = IBasketArticleCalculation.calcItem(unit, addCharge, 1m, addChargeRate);
            mNetPrice = new Currency(unit, net);
            mNetDiscount = IBasketArticleCalculation.calcItem(unit, sales - net, 1m, sales != 0m ? (sales - net) * 100m / sales : 0m);
            mVAT = IBasketArticleCalculation.calcItem(unit, vat, 1m, vatRate);
            mGrossPrice = new Currency(unit, net + vat);
            mMargin = IBasketArticleCalculation.calcItem(unit, net - purchase, 1m, purchase != 0m ? (net - purchase) * 100m / purchase : 0m);
            return true;
        }

        /// <summary>The calculations of the article items below pItem, depth first.</summary>
        private static unsafe void collect(EngineObject pItem, List<IBasketArticleCalculation> pArticles)
        {
            foreach (EngineObject child in Engine.ChildrenOf(pItem, "basketitem"))
            {
                if (child.Get("Article") != null)
                {
                    IBasketArticleCalculation calculation = IBasketArticleCalculation.createCalculation(null, (brametra.eai.basket.IArticleItem2*)child.Impl);
                    if (calculation != null) pArticles.Add(calculation);
                }
                collect(child, pArticles);
            }
        }
    }
}
