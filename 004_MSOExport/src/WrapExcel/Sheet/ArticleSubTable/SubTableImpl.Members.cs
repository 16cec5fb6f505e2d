using BriteMex;

using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	internal abstract partial class SubTableImpl
	{
		/// <summary>
		/// Writes the item's values into its row, one per header column from startColumn: GetContent
		/// fills them (cells it leaves null stay empty), then SetSpecialContent adds what is no cell
		/// value, such as the picture. Only article items get the special content, since it reads the
		/// article.
		/// </summary>
		public void WriteProductToSheet(int row, int startColumn, IBasketItem item, Excel.Worksheet sheet)
		{
			var article = item as IBasketArticleItem;
			var bItemMod = new IBasketArticleItemModified(basket, article);
			object[] content = new object[HeaderElements];
			GetContent(bItemMod, ref content);
			// One array for the whole block, so the row is written in a single assignment.
			GetRangeForColumn(row, row, startColumn, sheet, HeaderElements).Value = content;
			if (article != null)
				SetSpecialContent(row, startColumn, bItemMod, sheet);
		}

		/// <summary>
		/// The block of columnCount columns from startColumn, rows startRow to endRow. Example:
		/// rows 3 to 10, column 4, two columns gives D3:E10.
		/// </summary>
		protected Excel.Range GetRangeForColumn(int startRow, int endRow, int startColumn, Excel.Worksheet sheet, int columnCount)
		{
			return sheet.get_Range(sheet.Cells[startRow, startColumn], sheet.Cells[endRow, startColumn + columnCount - 1]);
		}
	}
}
