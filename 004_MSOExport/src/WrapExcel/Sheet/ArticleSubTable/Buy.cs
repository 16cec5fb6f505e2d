using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
    internal class Buy : SubTableImpl
    {
        public Buy(BriteMex.IBasket basket) :
            base(I18N._("Purchasing"), basket)
        {
            _header.Add(I18N._("Purchase Price (Single)") + $" - {Currency}");
            _header.Add(I18N._("Purchase Price (Total)") + $" - {Currency}");
        }

        /// <summary>
        /// ret[0] and ret[1] line up with the two headers added in the constructor; missing
        /// calculation data is written as 0.
        /// </summary>
        public override void GetContent(IBasketArticleItemModified bItemMod, ref object[] ret)
        {
            ret[0] = bItemMod?.Article?.Calculation?.PurchasePrice?.Single?.Value ?? 0m;
            ret[1] = bItemMod?.Article?.Calculation?.PurchasePrice?.Total?.Value ?? 0m;
        }

        public override void SetFormatingOnColumnsAfterAddingItems(int startRow, int endRow, int startColumn, Excel.Worksheet sheet)
        {
            // Formats only this table's own columns, as blue, bordered, top-aligned currency
            // cells.
            Excel.Range r = GetRangeForColumn(startRow, endRow, startColumn, sheet, HeaderElements);
            CommonCommands.AlignTop(CommonCommands.DrawBorderEverywhere(CommonCommands.NumberFormatToCurrency(CommonCommands.DrawBackground(r, CommonCommands.Blue))));
            r.Columns.AutoFit();
        }
    }
}
