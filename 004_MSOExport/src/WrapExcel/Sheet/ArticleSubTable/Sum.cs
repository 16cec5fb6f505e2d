namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	using BriteMex;
	using Microsoft.Office.Interop.Excel;

	internal class Sum : SubTableImpl
	{
		public Sum(IBasket basket)
			: base("Zusammenfassung", basket)
		{
			// The order of these headers must match the indices written in GetContent: purchase
			// price, net value and margin, each per unit and then total, followed by the margin
			// percentage.
			_header.AddRange(new string[]{string.Format("Einkaufspreis (Betrag) - {0}", Currency),
			string.Format("Einkaufspreis (Wert) - {0}", Currency),
			string.Format("Nettowert (Betrag) - {0}", Currency),
			string.Format("Nettowert (Wert) - {0}", Currency),
			string.Format("Marge (Betrag) - {0}", Currency),
			string.Format("Marge (Wert) - {0}", Currency),
			"Marge % (Betrag)"
			});
		}

		#region implemented abstract members of SubTableImpl

		public override void GetContent(IBasketArticleItemModified bItemMod, ref object[] ret)
		{
			var bCalc = bItemMod?.Article?.Calculation;
			// If there is no calculation, ret is left exactly as the caller passed it.
			if (bCalc == null)
				return;
			// Any missing value is written as 0, so the cell shows zero rather than staying empty.
			ret[0] = bCalc?.PurchasePrice?.Single?.Value ?? 0;
			ret[1] = bCalc?.PurchasePrice?.Total?.Value ?? 0;
			ret[2] = bItemMod?.AdjustedNetto?.Single?.Value ?? 0;
			ret[3] = bItemMod?.AdjustedNetto?.Total?.Value ?? 0;
			ret[4] = bItemMod?.AdjustedMargin?.Single?.Value ?? 0;
			ret[5] = bItemMod?.AdjustedMargin?.Total?.Value ?? 0;
			ret[6] = (bItemMod?.AdjustedMargin?.Relative?.Value ?? 0) / 100;
		}

		public override void SetFormatingOnColumnsAfterAddingItems(int startRow, int endRow, int startColumn, Worksheet sheet)
		{
			CommonCommands.AlignTop(CommonCommands.DrawBorderEverywhere(GetRangeForColumn(startRow, endRow, startColumn, sheet, HeaderElements)));
			// Every column except the last gets the currency format. With seven headers that is
			// columns one to six.
			CommonCommands.NumberFormatToCurrency(GetRangeForColumn(startRow, endRow, startColumn, sheet, HeaderElements - 1));
			CommonCommands.NumberFormatToPercentage(GetRangeForColumn(startRow, endRow, startColumn + HeaderElements - 1, sheet, 1));
			// The last three columns are shaded: margin per unit, margin total and margin
			// percentage.
			CommonCommands.DrawBackground(GetRangeForColumn(startRow, endRow, startColumn + HeaderElements - 3, sheet, 3), CommonCommands.Blue);
		}

		#endregion
	}
}
