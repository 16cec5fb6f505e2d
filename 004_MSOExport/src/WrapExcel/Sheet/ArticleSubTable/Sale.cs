using System;

using BriteMex;

using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	internal class Sale : SubTableImpl
	{
		public Sale(IBasket basket)
			: base(I18N._("Sale"), basket)
		{
			_header.AddRange(new string[] { 
				I18N._("Base Value (Single)") + String.Format(" - {0}", Currency), I18N._("Base Value (Total)") + String.Format(" - {0}", Currency), 
				I18N._("Sales Price (Single)") + String.Format(" - {0}", Currency), I18N._("Sales Price (Total)") + String.Format(" - {0}", Currency),
				I18N._("Article Discount (Percentage)"), I18N._("Article Discount (Single)") + String.Format(" - {0}", Currency), I18N._("Article Discount (Total)") + String.Format(" - {0}", Currency),
				I18N._("Article Add Charge (Percentage)"), I18N._("Article Add Charge (Single)") + String.Format(" - {0}", Currency), I18N._("Article Add Charge (Total)") + String.Format(" - {0}", Currency),
				I18N._("Net Price (Single)") + String.Format(" - {0}", Currency), I18N._("Net Price (Total)") + String.Format(" - {0}", Currency)
			});
		}

		public override void GetContent(IBasketArticleItemModified bItemMod, ref object[] ret)
		{
			var calc = bItemMod?.Article?.Calculation;
			if (calc == null)
				return;
			int i = 0;
			// The purchase price fills the "Base Value" columns; order here must follow the header
			// list above.
			ret[i++] = calc?.PurchasePrice?.Single?.Value ?? 0;
			ret[i++] = calc?.PurchasePrice?.Total?.Value ?? 0;
			ret[i++] = calc?.SalesPrice?.Single?.Value ?? 0;
			ret[i++] = calc?.SalesPrice?.Total?.Value ?? 0;
			// As with HeadDiscounts, article percentages are divided by 100 before the percentage
			// format is applied.
			ret[i++] = (calc?.ArticleDiscount?.Relative?.Value ?? 0) / 100;
			ret[i++] = calc?.ArticleDiscount?.Single?.Value ?? 0;
			ret[i++] = calc?.ArticleDiscount?.Total?.Value ?? 0;
			ret[i++] = (calc?.ArticleAddCharge?.Relative?.Value ?? 0) / 100;
			ret[i++] = calc?.ArticleAddCharge?.Single?.Value ?? 0;
			ret[i++] = calc?.ArticleAddCharge?.Total?.Value ?? 0;
			ret[i++] = calc?.NetPrice?.Single?.Value ?? 0;
			ret[i++] = calc?.NetPrice?.Total?.Value ?? 0;
		}

		public override void SetFormatingOnColumnsAfterAddingItems(int startRow, int endRow, int startColumn, Excel.Worksheet sheet)
		{
			var rangeOne = GetRangeForColumn(startRow, endRow, startColumn, sheet, HeaderElements);
			CommonCommands.AlignTop(CommonCommands.DrawBorderEverywhere(CommonCommands.NumberFormatToCurrency(rangeOne)));
			rangeOne.Columns.AutoFit();
			// Indexes 4 and 7 are the discount and surcharge percentage columns; they override the
			// currency format set just before.
			foreach (var i in new[] { 4, 7 })
				CommonCommands.NumberFormatToPercentage(GetRangeForColumn(startRow, endRow, startColumn + i, sheet, 1));
			// Blue marks the sales price pair and the surcharge single/total pair, each two
			// columns wide.
			CommonCommands.DrawBackground(GetRangeForColumn(startRow, endRow, startColumn + 2, sheet, 2), CommonCommands.Blue);
			CommonCommands.DrawBackground(GetRangeForColumn(startRow, endRow, startColumn + 8, sheet, 2), CommonCommands.Blue);
		}
	}
}
