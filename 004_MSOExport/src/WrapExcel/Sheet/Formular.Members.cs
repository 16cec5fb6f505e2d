using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet
{
    internal partial class Formular
    {
        // Columns of the form: position, picture, description, quantity, single and total price.
        private const int positionColumn = 1;
        private const int pictureColumn = 2;
        private const int descriptionColumn = 3;
        private const int quantityColumn = 4;
        private const int lastColumn = 6;
        private static readonly float[] columnWidths = { 8, 15, 60, 10, 16, 16 };

        /// <summary>
        /// Picture inset in points on every side, as on the article list.
        /// </summary>
        private const float pictureMargin = 5f;

        /// <summary>
        /// First and last row of the item table, header included; set by WriteHeader and
        /// WriteFooter.
        /// </summary>
        private int firstTableRow;

        /// <summary>
        /// A grey, bold, bordered header row, and the column widths, which are set before any
        /// item so that pictures are placed and descriptions wrapped in the final widths.
        /// </summary>
        protected override void WriteHeader()
        {
            string currency = basket.Calculation?.CurrencyUnit;
            firstTableRow = CurrentRow;
            Excel.Range header = TableRange(CurrentRow, CurrentRow);
            header.Value = new object[]
            {
                I18N._("Position"), I18N._("Picture"), I18N._("Description"), I18N._("Quantity"),
                I18N._("Single Price") + $" - {currency}", I18N._("Total Price") + $" - {currency}"
            };
            header.WrapText = true;
            CommonCommands.AlignTop(CommonCommands.FatText(CommonCommands.DrawBackground(CommonCommands.DrawBorderEverywhere(header), CommonCommands.Grey)));
            for (int column = 1; column <= lastColumn; column++)
            {
                Excel.Range c = worksheet.Cells[CurrentRow, column];
                c.Columns.ColumnWidth = columnWidths[column - 1];
            }
            CurrentRow++;
        }

        /// <summary>
        /// An article row: picture, description (article number and short text in bold, then
        /// manufacturer and long text; a set only its short text; other articles their label),
        /// quantity, and the net price per piece and in total.
        /// </summary>
        private void WriteRowForIBasketArticleItem(BriteMex.IBasketArticleItem item)
        {
            AddPictureToCurrentRow(item);
            if (item.Type == BriteMex.BasketItemType.Normal || item.Type == BriteMex.BasketItemType.Summary)
            {
                AddDescriptionToCurrrentRow(item);
            }
            else
            {
                AddLabelToCurrentRow(item, false);
            }
            var calculation = item.Calculation;
            if (calculation?.Quantity != null)
            {
                Excel.Range c = worksheet.Cells[CurrentRow, quantityColumn];
                c.Value = calculation.Quantity.Value;
                CommonCommands.AlignTop(CommonCommands.NumberFormatToAmount(c));
            }
            AddCalcItemToRow(CurrentRow, null, calculation?.NetPrice);
            CurrentRow++;
        }

        /// <summary>
        /// A folder or other item without article data: its label in bold, no prices.
        /// </summary>
        private void WriteRowForGeneralIBasketItem(BriteMex.IBasketItem item)
        {
            if (item != null)
            {
                AddLabelToCurrentRow(item, true);
            }
            CurrentRow++;
        }

        /// <summary>
        /// Closes the item table with borders, then writes the sums of the basket below it: net
        /// article total, head discount and add charge (only when not zero), net price, VAT and
        /// gross price. Finally the row heights are fitted to the wrapped descriptions, and rows
        /// holding a picture are kept at least as high as the picture.
        /// </summary>
        protected override void WriteFooter()
        {
            int lastTableRow = CurrentRow - 1;
            Excel.Range table = TableRange(firstTableRow, lastTableRow);
            CommonCommands.DrawBorderEverywhere(table);
            Excel.Range descriptions = worksheet.get_Range(worksheet.Cells[firstTableRow, descriptionColumn], worksheet.Cells[lastTableRow, descriptionColumn]);
            descriptions.WrapText = true;

            var calc = basket.Calculation;
            if (calc != null)
            {
                // One empty row between the items and the sums. AddCalcItemToRow writes into
                // CurrentRow, so the row advances only after each call.
                CurrentRow++;
                int firstSumRow = CurrentRow;
                AddCalcItemToRow(CurrentRow, I18N._("Net Article Total"), calc.NetArticleTotal, true);
                CurrentRow++;
                if ((calc.HeaderDiscount?.Total?.Value ?? 0m) != 0m)
                {
                    AddCalcItemToRow(CurrentRow, WithRate(I18N._("Percentage Discount"), calc.HeaderDiscount), calc.HeaderDiscount.Total, false, true);
                    CurrentRow++;
                }
                if ((calc.HeaderAddCharge?.Total?.Value ?? 0m) != 0m)
                {
                    AddCalcItemToRow(CurrentRow, WithRate(I18N._("Percentage Add Charge"), calc.HeaderAddCharge), calc.HeaderAddCharge.Total);
                    CurrentRow++;
                }
                AddCalcItemToRow(CurrentRow, I18N._("Net Price"), calc.NetPrice, true);
                CurrentRow++;
                AddCalcItemToRow(CurrentRow, WithRate(I18N._("VAT"), calc.VAT), calc.VAT?.Total);
                CurrentRow++;
                AddCalcItemToRow(CurrentRow, I18N._("Gross Price"), calc.GrossPrice, true);
                Excel.Range gross = worksheet.get_Range(worksheet.Cells[CurrentRow, descriptionColumn], worksheet.Cells[CurrentRow, lastColumn]);
                CommonCommands.DrawBackground(CommonCommands.DrawBorder(gross, false, true), CommonCommands.Blue);
                CurrentRow++;
                worksheet.get_Range(worksheet.Cells[firstSumRow, descriptionColumn], worksheet.Cells[CurrentRow - 1, lastColumn]).WrapText = true;
            }

            worksheet.get_Range(worksheet.Cells[firstTableRow, 1], worksheet.Cells[Math.Max(firstTableRow, CurrentRow - 1), 1]).Rows.AutoFit();
            foreach (var entry in recheckRowHeight)
            {
                Excel.Range r = worksheet.Cells[entry.Key, 1];
                if (r.RowHeight < entry.Value)
                {
                    r.RowHeight = entry.Value;
                }
            }
        }

        /// <summary>
        /// Places the article's generated image in the picture column of the current row, inset by
        /// the margin and as high as its aspect ratio asks for the column width, and records that
        /// height for the row, since fitting the rows later would shrink it. Nothing when there is
        /// no image file.
        /// </summary>
        private void AddPictureToCurrentRow(BriteMex.IBasketArticleItem item)
        {
            var imagePath = item.GeneratedImage;
            if (string.IsNullOrEmpty(imagePath) || !System.IO.File.Exists(imagePath))
            {
                return;
            }
            Excel.Range cell = worksheet.Cells[CurrentRow, pictureColumn];
            var top = (float)cell.Top;
            var left = (float)cell.Left;
            var width = (float)cell.Width;
            var pictWidth = width - pictureMargin * 2;
            var pictHeight = (float)(Thumbnail.Load(imagePath)?.GetHeightToFit(pictWidth) ?? pictWidth);
            float rowHeight = pictHeight + pictureMargin * 2;
            Excel.Range row = cell.Rows;
            if (row.RowHeight < rowHeight)
            {
                row.RowHeight = rowHeight;
            }
            recheckRowHeight[CurrentRow] = rowHeight;
            worksheet.Shapes.AddPicture(imagePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, left + pictureMargin, top + pictureMargin, pictWidth, pictHeight);
        }

        /// <summary>
        /// The item's label in the first available language in the description column.
        /// </summary>
        private void AddLabelToCurrentRow(BriteMex.IBasketItem item, bool bold)
        {
            Excel.Range c = worksheet.Cells[CurrentRow, descriptionColumn];
            c.Value = item.GetLabel(basket.AvailableLanguages.First());
            CommonCommands.AlignTop(c);
            if (bold)
            {
                CommonCommands.FatText(c);
            }
        }

        /// <summary>
        /// Appends the rate of the calculation line, e.g. "VAT (19 %)"; the name alone when it has
        /// none.
        /// </summary>
        private static string WithRate(string name, BriteMex.IBasketCalcItem item)
        {
            var rate = item?.Relative?.Value;
            return rate.HasValue ? string.Format("{0} ({1:0.##} %)", name, rate.Value) : name;
        }

        /// <summary>
        /// The columns of the form, rows firstRow to lastRow.
        /// </summary>
        private Excel.Range TableRange(int firstRow, int lastRow)
        {
            return worksheet.get_Range(worksheet.Cells[firstRow, positionColumn], worksheet.Cells[lastRow, lastColumn]);
        }
    }
}
