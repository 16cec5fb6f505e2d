using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace MSOExport.WrapExcel.Sheet
{
    partial class ArticleList
    {
        /// <summary>
        /// Row 1 holds each sub-table's title over its block of columns, row 2 its column headers;
        /// both grey, bold and bordered. Each sub-table then sets up its columns (e.g. widths)
        /// before any item is written, and the items start in row 3, where WriteFooter's
        /// formatting begins.
        /// </summary>
        protected override void WriteHeader()
        {
            int currentColumn = 1;
            foreach (var subtable in this.SubTables)
            {
                int lastColumn = currentColumn + subtable.HeaderElements - 1;
                Range title = this.worksheet.get_Range(this.worksheet.Cells[1, currentColumn], this.worksheet.Cells[1, lastColumn]);
                this.worksheet.Cells[1, currentColumn].Value = subtable.Title;
                CommonCommands.FatText(CommonCommands.DrawBackground(CommonCommands.DrawBorderAround(title), CommonCommands.Grey));

                Range header = this.worksheet.get_Range(this.worksheet.Cells[2, currentColumn], this.worksheet.Cells[2, lastColumn]);
                header.Value = subtable.HeaderLine2;
                // Headers are often longer than the values below them, so they wrap instead of
                // widening the columns.
                header.WrapText = true;
                CommonCommands.AlignTop(CommonCommands.FatText(CommonCommands.DrawBackground(CommonCommands.DrawBorderEverywhere(header), CommonCommands.Grey)));

                subtable.SetFormatingOnColumnsBeforeAddingItems(3, 3, currentColumn, this.worksheet);
                currentColumn = lastColumn + 1;
            }
            this.CurrentRow = 3;
        }
    }
}
