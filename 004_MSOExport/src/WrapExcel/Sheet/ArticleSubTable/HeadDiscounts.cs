using System;

using BriteMex;

using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	internal class HeadDiscounts : SubTableImpl
	{
		public HeadDiscounts(IBasket basket)
			: base("Kopfrabatte und -aufschläge", basket)
		{
			_header.AddRange(new string[] {
				"Prozentrabatt (Betrag)", String.Format("Prozentrabatt (Wert) - {0}", Currency),
				"Prozentaufschlag (Betrag)", String.Format("Prozentaufschlag (Wert) - {0}", Currency),
				String.Format("Nettowert (Betrag) - {0}", Currency), String.Format("Nettowert (Wert) - {0}", Currency),
				"Mehrwertsteuer (Betrag)", String.Format("Mehrwertsteuer (Wert) - {0}", Currency),
				String.Format("Endbetrag (Betrag) - {0}", Currency), String.Format("Endbetrag (Wert) - {0}", Currency)
			});
		}

		public override void GetContent(IBasketArticleItemModified bItemMod, ref object[] ret)
		{
			// The tax rate arrives as a percentage; dividing by 100 turns e.g. 19 into 0.19 for
			// the percentage column format.
			var vat = bItemMod?.Article?.Calculation?.VAT?.Relative?.Value;
			var vatR = vat.HasValue ? vat.Value / 100 : (decimal)0;
			// Relative values are stored as percentages and written as fractions so Excel's
			// percent format shows them correctly.
			ret[0] = (bItemMod?.HeadDiscount?.Relative?.Value ?? 0) / 100;
			ret[1] = bItemMod?.HeadDiscount?.Total?.Value ?? 0;
			ret[2] = (bItemMod?.HeadAddCharge?.Relative?.Value ?? 0) / 100;
			ret[3] = bItemMod?.HeadAddCharge?.Total?.Value ?? 0;
			ret[4] = bItemMod?.AdjustedNetto?.Single?.Value ?? 0;
			ret[5] = bItemMod?.AdjustedNetto?.Total?.Value ?? 0;
			ret[6] = vatR;
			// Tax and gross values are derived from the adjusted net: with total 200 and rate
			// 0.19, tax is 38 and gross 238.
			ret[7] = (bItemMod?.AdjustedNetto?.Total?.Value ?? 0) * vatR;
			ret[8] = (bItemMod?.AdjustedNetto?.Single?.Value ?? 0) * (vatR + 1);
			ret[9] = (bItemMod?.AdjustedNetto?.Total?.Value ?? 0) * (vatR + 1);
		}

		public override void SetFormatingOnColumnsAfterAddingItems(int startRow, int endRow, int startColumn, Excel.Worksheet sheet)
		{
			var rangeOne = GetRangeForColumn(startRow, endRow, startColumn, sheet, HeaderElements);
			CommonCommands.AlignTop(CommonCommands.DrawBorderEverywhere(CommonCommands.NumberFormatToCurrency(rangeOne)));
			rangeOne.Columns.AutoFit();
			// Columns 0, 2 and 6 hold fractions; they override the currency format applied to the
			// whole block just before.
			foreach (var i in new[] { 0, 2, 6 })
				CommonCommands.NumberFormatToPercentage(GetRangeForColumn(startRow, endRow, startColumn + i, sheet, 1));
		}
	}
}
