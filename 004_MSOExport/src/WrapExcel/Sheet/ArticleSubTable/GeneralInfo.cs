using System;
using System.IO;

using BriteMex;

using NGettext;

using MSOExport.WrapExcel.Sheet.ArticleSubTable;

using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	/// <summary>
	/// One sub-table per block of columns in the article row; header order here fixes the cell
	/// order GetContent must fill.
	/// </summary>
	internal class GeneralInfo : SubTableImpl
	{
		private const float imageAndShorttextColumnWidth = 25;
		private const float longAndVariantTextColumnWidth = 40;

		public GeneralInfo(IBasket basket)
			: base(string.Empty, basket)
		{
			_header.AddRange(new string[] { I18N._("Position"), I18N._("Picture"), I18N._("Short Text"), I18N._("Long Text"), I18N._("Feature Text"), I18N._("Alternative"), I18N._("ID"), I18N._("Type"), I18N._("Article Number"), I18N._("Vendor ID"), I18N._("Vendor Name"), I18N._("Series ID"), I18N._("Series Name"), I18N._("OFML-VariantCode"), I18N._("Quantity") });
		}

		public override void GetContent(IBasketArticleItemModified bItemMod, ref object[] ret)
		{
			int i = 0;
			var bItem = bItemMod?.Article;
			if (bItem == null)
				return;
			ret[i++] = bItem.Position;
			// Column two is left empty on purpose; SetSpecialContent places the picture over that
			// cell instead of writing a value.
			i++;
			ret[i++] = bItem.GetDescription(BasketArtDescrType.Short, this.Lang);
			ret[i++] = bItem.GetDescription(BasketArtDescrType.Long, this.Lang);
			ret[i++] = bItem.GetDescription(BasketArtDescrType.Features, this.Lang);
			ret[i++] = bItem.IsAlternatePosition ? "true" : "false";
			ret[i++] = bItem.Id;
			ret[i++] = bItem.Type.ToString();
			ret[i++] = bItem.GetArticleNumber(BasketArtNumType.Merchant);
			ret[i++] = bItem.ManufacturerId;
			ret[i++] = bItem.GetManufacturerName(Lang);
			ret[i++] = bItem.SeriesId;
			ret[i++] = bItem.GetSeriesName(Lang);
			ret[i++] = bItem.GetArticleNumber(BasketArtNumType.OFML);
			// A missing calculation yields quantity 0 rather than an empty cell, so the amount
			// format on the last column still applies.
			ret[i++] = bItem.Calculation?.Quantity ?? (decimal)0;
		}

		public override void SetFormatingOnColumnsBeforeAddingItems(int startRow, int endRow, int startColumn, Excel.Worksheet sheet)
		{
			// Widths cover two columns each: picture plus short text, then long text plus feature
			// text.
			GetRangeForColumn(startRow, endRow, startColumn + 1, sheet, 2).Columns.ColumnWidth = imageAndShorttextColumnWidth;
			GetRangeForColumn(startRow, endRow, startColumn + 3, sheet, 2).Columns.ColumnWidth = longAndVariantTextColumnWidth;
		}

		public override void SetFormatingOnColumnsAfterAddingItems(int startRow, int endRow, int startColumn, Excel.Worksheet sheet)
		{
			CommonCommands.AlignTop(CommonCommands.DrawBorderEverywhere(GetRangeForColumn(startRow, endRow, startColumn, sheet, HeaderElements)));
			// The last column is Quantity; it gets wrapping and the amount number format.
			GetRangeForColumn(startRow, endRow, startColumn + HeaderElements - 1, sheet, 1).WrapText = true;
			CommonCommands.NumberFormatToAmount(GetRangeForColumn(startRow, endRow, startColumn + HeaderElements - 1, sheet, 1));
		}

		protected override void SetSpecialContent(int row, int startColumn, IBasketArticleItemModified bItemMod, Excel.Worksheet sheet)
		{
			var bItem = bItemMod.Article;
			// Only real articles get a picture; other item types keep the row height Excel
			// chooses.
			if (bItem.Type != BasketItemType.Article && bItem.Type != BasketItemType.AdditionalArticle)
				return;
			var cell = sheet.Cells[row, startColumn + 1] as Excel.Range;
			var top = (float)cell.Top;
			var left = (float)cell.Left;
			var width = (float)cell.Width;
			// Without a thumbnail the picture height falls back to the cell width, giving a square
			// slot.
			float pictHeight = (float)(bItemMod?.Thumbnail?.GetHeightToFit(width) ?? width);
			Excel.Range r1 = cell.Rows;
			// AutoFit runs before the picture check so text rows are sized even when no image file
			// exists.
			r1.AutoFit();
			var imagePath = bItem.GeneratedImage;
			if (string.IsNullOrEmpty(imagePath) || !System.IO.File.Exists(imagePath))
				return;
			if (r1.RowHeight < pictHeight)
				r1.RowHeight = pictHeight;
			// The picture is inset by 5 points on every side, so a 25-point-wide cell yields a
			// 15-point-wide picture.
			var margin = 5f;
			sheet.Shapes.AddPicture(imagePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, left + margin, top + margin, width - margin * 2, pictHeight - margin * 2);
		}
	}
}
