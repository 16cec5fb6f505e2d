using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet
{
    internal partial class HeadCalculation
    {
        /// <summary>
        /// Writes the column headers and the four parts (purchase, sale, head discounts and added
        /// charges, summary), one progress step per part, with an empty row between purchase, sale
        /// and summary. The three columns are description, relative value and amount; their
        /// widths are fitted at the end.
        /// </summary>
        private void Print()
        {
            int writeRow = 1;
            PrintFirstHeader(writeRow++);

            PrintPart_Buy(ref writeRow);
            progressWrapper?.IncreaseProgressForHeadCalculation();
            writeRow++;

            PrintPart_Sell(ref writeRow);
            progressWrapper?.IncreaseProgressForHeadCalculation();

            // Continues the sale part directly, below its net article total.
            PrintPart_HeadDiscountsAndAdditions(ref writeRow);
            progressWrapper?.IncreaseProgressForHeadCalculation();
            writeRow++;

            PrintPart_Sum(ref writeRow);
            progressWrapper?.IncreaseProgressForHeadCalculation();

            worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[writeRow - 1, 3]).Columns.AutoFit();
        }

        /// <summary>
        /// A grey, bordered header row with one text per column; bold marks the title of a part.
        /// </summary>
        private void PrintHeaderCommon(int row, string description, string relative, string amount, bool bold = false)
        {
            Excel.Range r = RowRange(row);
            r.Value = new object[] { description, relative, amount };
            CommonCommands.DrawBorderEverywhere(CommonCommands.DrawBackground(r, CommonCommands.Grey));
            if (bold)
            {
                CommonCommands.FatText(r);
            }
        }

        /// <summary>
        /// Writes the text, the relative value as a percentage (a fraction, e.g. 0.15 for 15 %) and
        /// the amount as currency; a null value leaves its cell empty. negativePosition shows both
        /// values negated, as a deduction; highlightBlue marks the row as a subtotal.
        /// </summary>
        private void PrintRowCommon(int row, string text, decimal? relative, decimal? amount, bool highlightBlue, bool negativePosition)
        {
            Excel.Range cText = worksheet.Cells[row, 1];
            cText.Value = text;
            if (relative.HasValue)
            {
                Excel.Range cRelative = worksheet.Cells[row, 2];
                cRelative.Value = negativePosition ? -relative.Value : relative.Value;
                CommonCommands.NumberFormatToPercentage(cRelative);
            }
            if (amount.HasValue)
            {
                Excel.Range cAmount = worksheet.Cells[row, 3];
                cAmount.Value = negativePosition ? -amount.Value : amount.Value;
                CommonCommands.NumberFormatToCurrency(cAmount);
            }
            Excel.Range r = RowRange(row);
            CommonCommands.DrawBorderEverywhere(r);
            if (highlightBlue)
            {
                CommonCommands.DrawBackground(r, CommonCommands.Blue);
            }
        }

        /// <summary>
        /// A row without values: only the text, if any, in the description column, so that it
        /// reads as the title of the rows below it or as a gap.
        /// </summary>
        private void PrintEmptyRow(int row, string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                Excel.Range cText = worksheet.Cells[row, 1];
                cText.Value = text;
            }
            CommonCommands.DrawBorderAround(RowRange(row));
        }

        /// <summary>
        /// The three columns of one row.
        /// </summary>
        private Excel.Range RowRange(int row)
        {
            return worksheet.get_Range(worksheet.Cells[row, 1], worksheet.Cells[row, 3]);
        }
    }
}
