namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	using BriteMex;
	using Microsoft.Office.Interop.Excel;

	internal interface ISubTable
	{
		/// <summary>
		/// Gets the title.
		/// </summary>
		/// <value>The title.</value>
		string Title
		{
			get;
		}

		/// <summary>
		/// Gets the content of the header lines (since there is a Title line, this is HeaderLine 2).
		/// </summary>
		/// <value>The content.</value>
		string[] HeaderLine2
		{
			get;
		}

		/// <summary>
		/// Gets the header elements.
		/// </summary>
		/// <value>The header elements.</value>
		int HeaderElements
		{
			get;
		}


		/// <summary>
		/// Writes one item into the row, starting at startColumn.
		/// </summary>
		void WriteProductToSheet(int row, int startColumn, IBasketItem item, Worksheet sheet);

		/// <summary>
		/// Applied to the column range before the item rows are written.
		/// </summary>
		void SetFormatingOnColumnsBeforeAddingItems(int startRow, int endRow, int startColumn, Worksheet sheet);

		/// <summary>
		/// Applied after all item rows exist, so formatting covers startRow to endRow.
		/// </summary>
		void SetFormatingOnColumnsAfterAddingItems(int startRow, int endRow, int startColumn, Worksheet sheet);
	}
}
