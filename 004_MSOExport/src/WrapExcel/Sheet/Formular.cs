using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet
{
    internal partial class Formular : ElementList
    {
        readonly Dictionary<int, float> recheckRowHeight = new Dictionary<int, float>();

        public Formular(BriteMex.IBasket basket, Excel.Worksheet sheet, ProgressWrapper progressWrapper = null)
            : base(basket, sheet, I18N._("Formular"), progressWrapper)
        {
        }

        /// <summary>
        /// Writes one basket item and then its whole subtree, advancing the shared progress counter
        /// once per item.
        /// </summary>
        protected override void AddElement(BriteMex.IBasketItem item)
        {
            // Column 1 is the position number, written as text so Excel keeps forms like leading
            // zeros or dotted numbering as typed.
            Excel.Range cNumber = worksheet.Cells[CurrentRow, 1];
            cNumber.NumberFormat = "@";
            cNumber.Value = item?.Position ?? "";
            CommonCommands.AlignTop(CommonCommands.AlignLeft(CommonCommands.FatText(cNumber)));

            switch (item)
            {
                case BriteMex.IBasketArticleItem itemAs:
                    WriteRowForIBasketArticleItem(itemAs);
                    break;
                default:
                    WriteRowForGeneralIBasketItem(item);
                    break;
            }

            if (progressWrapper != null)
            {
                progressWrapper.IncreaseProgressForFormular();
            }

            // Children are written depth-first right after their parent, so nested positions
            // follow their parent row; item is dereferenced here even though Position above
            // tolerates null.
            foreach (var child in item.Children)
            {
                AddElement(child);
            }
        }

        private void AddCalcItemToRow(int row, string name, BriteMex.IBasketCalcItem item, bool fatText = false, bool negativePosition = false)
        {
            AddCalcItemToRow(row, name, item?.Single?.Value, item?.Total?.Value, fatText, negativePosition);
        }

        private void AddCalcItemToRow(int row, string name, BriteMex.Currency item, bool fatText = false, bool negativePosition = false)
        {
            AddCalcItemToRow(row, name, null, item?.Value, fatText, negativePosition);
        }

        /// <summary>
        /// Writes an optional label in column 3, the single price in column 5 and the total in
        /// column 6; a null value leaves its cell untouched.
        /// </summary>
        private void AddCalcItemToRow(int row, string name, decimal? Single, decimal? Total, bool fatText = false, bool negativePosition = false)
        {
            if (!string.IsNullOrEmpty(name))
            {
                Excel.Range c2 = worksheet.Cells[CurrentRow, 3];
                c2.Value = name;
                CommonCommands.AlignTop(c2);
                if (fatText)
                {
                    CommonCommands.FatText(c2);
                }
            }
            if (Single.HasValue)
            {
                Excel.Range c = worksheet.Cells[CurrentRow, 5];
                // Discounts are stored positive but shown as deductions, so negativePosition flips
                // the sign, e.g. 12.50 becomes -12.50.
                if (negativePosition)
                {
                    c.Value = -(Single.Value);
                }
                else
                {
                    c.Value = Single.Value;
                }
                CommonCommands.AlignTop(CommonCommands.NumberFormatToCurrency(c));
            }
            if (Total.HasValue)
            {
                Excel.Range c = worksheet.Cells[CurrentRow, 6];
                if (negativePosition)
                {
                    c.Value = -(Total.Value);
                }
                else
                {
                    c.Value = Total.Value;
                }
                CommonCommands.AlignTop(CommonCommands.NumberFormatToCurrency(c));
            }
        }

        private void AddDescriptionToCurrrentRow(BriteMex.IBasketArticleItem basketItem)
        {
            if (basketItem.Type == BriteMex.BasketItemType.Normal)
            {
                Excel.Range c = worksheet.Cells[CurrentRow, 3];
                var boldText = GetBoldTextOfDescription(basketItem, basket);
                var normalText = GetNormalTextOfDescription(basketItem, basket);
                // The bold part comes first and the newline sits between, so the normal text
                // starts at boldText.Length + 1 (the newline itself) in Excel's 1-based character
                // positions.
                c.Value = ConcatStringsWithSeparatorIfNeeded(boldText, "\n", normalText);
                if (boldText.Length > 0)
                {
                    // Bold and regular runs must be set after the value is assigned, because
                    // assigning Value resets character formatting.
                    c.Characters[1, boldText.Length].Font.Bold = true;                 /* 1- based indices */
                }
                if (normalText.Length > 0)
                {
                    c.Characters[boldText.Length + 1, normalText.Length].Font.Bold = false;
                }
                CommonCommands.AlignTop(c);
            }
            else if (basketItem.Type == BriteMex.BasketItemType.Summary)
            {
                Excel.Range c = worksheet.Cells[CurrentRow, 3];
                // Summary rows show only the short description in the first available language, in
                // bold.
                c.Value = basketItem.GetDescription(BriteMex.BasketArtDescrType.ShortDescription, basket.AvailableLanguages.First());
                CommonCommands.FatText(CommonCommands.AlignTop(c));
            }
        }

        /// <summary>
        /// Builds "article number | short description"; either part may be missing, and then no
        /// separator is written.
        /// </summary>
        private static string GetBoldTextOfDescription(BriteMex.IBasketArticleItem basketItem, BriteMex.IBasket basket)
        {
            var articleNumber = basketItem
                ?.GetArticleNumber(BriteMex.BasketArtNumType.Manufacterer)
                ?.Trim();

            var descriptionText = basketItem
                ?.GetDescription(BriteMex.BasketArtDescrType.ShortDescription, basket?.AvailableLanguages?.First())
                ?.Trim();
            return ConcatStringsWithSeparatorIfNeeded(articleNumber, " | ", descriptionText);
        }

        private static string GetNormalTextOfDescription(BriteMex.IBasketArticleItem basketItem, BriteMex.IBasket basket)
        {
            var manufacturer = basketItem
                ?.GetManufacturerName(basket?.AvailableLanguages?.First())
                ?.Trim();
            var longDescription = basketItem
                ?.GetDescription(BriteMex.BasketArtDescrType.LongDescription, basket?.AvailableLanguages?.First())
                ?.Trim();
            return ConcatStringsWithSeparatorIfNeeded(manufacturer, " | ", longDescription);
        }

        /// <summary>
        /// Joins the two parts with the separator only when both are non-empty; empty or null
        /// inputs give an empty string, never null.
        /// </summary>
        private static string ConcatStringsWithSeparatorIfNeeded(string s1 = null, string separator = "", string s2 = null)
        {
            var sb = new StringBuilder();
            if (string.IsNullOrEmpty(s1))
            {
                if (!string.IsNullOrEmpty(s2))
                {
                    sb.Append(s2);
                }
            }
            else
            {
                sb.Append(s1);
                if (!string.IsNullOrEmpty(s2))
                {
                    sb.Append(separator);
                    sb.Append(s2);
                }
            }
            return sb.ToString();
        }

    }
}
