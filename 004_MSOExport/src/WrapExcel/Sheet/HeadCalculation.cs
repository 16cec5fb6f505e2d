using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet
{
    internal partial class HeadCalculation : IDisposable
    {
        public readonly BriteMex.IBasket basket;
        public readonly Excel.Worksheet worksheet;
        public readonly ProgressWrapper progressWrapper;

        /// <summary>
        /// The constructor renames the sheet and prints the whole calculation at once, so the sheet
        /// is complete when construction returns.
        /// </summary>
        public HeadCalculation(BriteMex.IBasket basket, Excel.Worksheet sheet, ProgressWrapper progressWrapper = null)
        {
            this.basket = basket;
            this.progressWrapper = progressWrapper;
            worksheet = sheet;
            worksheet.Name = I18N._("Head Calculation");
            Print();
        }

        private void PrintPart_Buy(ref int writeRow)
        {
            PrintHeaderCommon(writeRow++, I18N._("Purchasing"), "", "", true);
            PrintRow(writeRow++, I18N._("Purchase Price"), basket?.Calculation?.PurchasePrice, true);
        }

        /// <summary>
        /// A negative discount is really a surcharge: it is inverted onto the add-charge row and
        /// the discount row is zeroed, so only one of the two rows carries a value.
        /// </summary>
        private void PrintPart_Sell(ref int writeRow)
        {
            var calc = basket.Calculation;
            var discount = GetDiscount(calc.SalesPrice, calc.NetArticleTotal);
            BriteMex.IBasketCalcItem invertedDiscount;
            if (discount.Total.Value < 0m)
            {
                invertedDiscount = Invert(discount);
                discount = NullIBasketCalcItem(discount.Total.Unit);
            }
            else
            {
                invertedDiscount = NullIBasketCalcItem(discount.Total.Unit);
            }
            PrintHeaderCommon(writeRow++, I18N._("Sale"), "", "", true);
            PrintRow(writeRow++, I18N._("Base Price"), calc?.PurchasePrice);
            PrintRow(writeRow++, I18N._("Sales Price"), calc?.SalesPrice, true);
            // Discount is shown negated to read as a deduction from the sales price.
            PrintRow(writeRow++, I18N._("Percentage Discount"), discount, false, true);
            PrintRow(writeRow++, I18N._("Percentage Add Charge"), invertedDiscount);
            PrintRow(writeRow++, I18N._("Net Article Total"), calc?.NetArticleTotal, true);
        }

        private void PrintPart_HeadDiscountsAndAdditions(ref int writeRow)
        {
            var calc = basket.Calculation;
            PrintEmptyRow(writeRow++, I18N._("Head Discounts and Added Charges"));
            PrintRow(writeRow++, I18N._("Percentage Discount"), calc.HeaderDiscount, false, true);
            PrintRow(writeRow++, I18N._("Percentage Add Charge"), calc.HeaderAddCharge);
            PrintRow(writeRow++, I18N._("Net Price"), calc.NetPrice, true);
            PrintEmptyRow(writeRow++, "");
            PrintRow(writeRow++, I18N._("VAT"), calc.VAT);
            PrintRow(writeRow++, I18N._("Gross Price"), calc.GrossPrice, true);
        }

        private void PrintPart_Sum(ref int writeRow)
        {
            var calc = basket.Calculation;
            PrintHeaderCommon(writeRow++, I18N._("Summarized"), "", "", true);
            PrintRow(writeRow++, I18N._("Purchase Price"), calc.PurchasePrice, true);
            PrintRow(writeRow++, I18N._("Net Price"), calc.NetPrice, true);
            PrintRow(writeRow++, I18N._("Margin"), calc.Margin, true);
        }

        private void PrintFirstHeader(int row)
        {
            PrintHeaderCommon(row, I18N._("Description"), I18N._("Merit") + $" - {basket.Calculation.CurrencyUnit}", I18N._("Amount") + $" - {basket.Calculation.CurrencyUnit}");
        }

        private void PrintRow(int row, string text, BriteMex.IBasketCalcItem calcItem, bool highlightBlue = false, bool negativePosition = false)
        {
            // Relative values come in percent and are divided by 100 for Excel's percentage
            // format, e.g. 15 becomes 0.15.
            PrintRowCommon(row, text, (calcItem?.Relative?.Value != null) ? calcItem.Relative.Value / 100 : 0, calcItem?.Total?.Value ?? 0, highlightBlue, negativePosition);
        }

        private void PrintRow(int row, string text, BriteMex.Currency currency, bool highlightBlue = false, bool negativePosition = false)
        {
            PrintRowCommon(row, text, null, currency?.Value, highlightBlue, negativePosition);
        }

        private BriteMex.IBasketCalcItem Invert(BriteMex.IBasketCalcItem item)
        {
            if (item == null)
            {
                return NullIBasketCalcItem();
            }
            var r = (item.Relative != null) ? (new BriteMex.Currency(item.Relative.Unit, -item.Relative.Value)) : null;
            var s = (item.Single != null) ? (new BriteMex.Currency(item.Single.Unit, -item.Single.Value)) : null;
            var t = (item.Total != null) ? (new BriteMex.Currency(item.Total.Unit, -item.Total.Value)) : null;
            return new BriteMex.IBasketCalcItem() { Relative = r, Single = s, Total = t };
        }

        /// <summary>
        /// Returns the relative reduction from basePrice to afterDiscountPrice in percent, e.g.
        /// base 200 and after 150 gives (150/200 - 1) * -100 = 25.
        /// </summary>
        private BriteMex.IBasketCalcItem GetDiscount(BriteMex.Currency basePrice, BriteMex.Currency afterDiscountPrice)
        {
            decimal basePriceValue = (basePrice != null) ? basePrice.Value : (0 - afterDiscountPrice?.Value) ?? 0m;
            // A zero or missing base price would divide by zero, so a zero item is returned
            // instead.
            if (((basePrice != null) ? basePrice.Value : (decimal)0) == 0m)
            {
                return NullIBasketCalcItem(basePrice?.Unit);
            }
            // With no afterDiscountPrice the base price is used, which yields a discount of 0.
            var discount = (((afterDiscountPrice != null) ? afterDiscountPrice.Value : basePrice.Value) / basePrice.Value - 1) * -100;

            var ret = new BriteMex.IBasketCalcItem()
            {
                Relative = new BriteMex.Currency("%", discount),
                Single = new BriteMex.Currency(basePrice.Unit, basePriceValue - (afterDiscountPrice?.Value ?? basePriceValue))
            };
            // Total is a copy of Single, so both hold the discount amount.
            ret.Total = new BriteMex.Currency(ret.Single);
            return ret;
        }

        /// <summary>
        /// Zero item in the given unit, or the basket's currency when none is given; all three
        /// parts share one Currency instance.
        /// </summary>
        private BriteMex.IBasketCalcItem NullIBasketCalcItem(string unit = null)
        {
            var nullC = new BriteMex.Currency(unit ?? basket.Calculation.CurrencyUnit, 0m);
            return new BriteMex.IBasketCalcItem()
            {
                Relative = nullC,
                Single = nullC,
                Total = nullC
            };
        }

        /// <summary>
        /// Releases the worksheet COM reference so Excel can exit once the export is finished.
        /// </summary>
        public void Dispose()
        {
            CommonCommands.ReleaseComObject(worksheet);
        }
    }
}
