/*
 * Stand-in for Microsoft Excel's interop assembly: the shapes of a worksheet. AddPicture embeds
 * an image file as a ClosedXML picture at a position and size in points (anchored to the cell under
 * its top-left corner, at 96 pixels to 72 points). The stand-in only embeds: a picture that would be
 * a link alone is refused. Only the members 004_MSOExport calls.
 */
using System;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Shapes
    {
        readonly Worksheet mSheet;

        internal Shapes(Worksheet pSheet)
        {
            mSheet = pSheet;
        }

        public void AddPicture(string pFilename, MsoTriState pLinkToFile, MsoTriState pSaveWithDocument, float pLeft, float pTop, float pWidth, float pHeight)
        {
            if (pSaveWithDocument != MsoTriState.msoTrue)
            {
                throw new NotSupportedException("The stand-in can only embed pictures (SaveWithDocument msoTrue).");
            }
            // Find the cell under the top-left corner and the offset into it.
            int column = 1;
            double left = pLeft;
            while (column < Worksheet.MaxColumn && left >= mSheet.ColumnWidthPoints(column))
            {
                left -= mSheet.ColumnWidthPoints(column);
                column++;
            }
            int row = 1;
            double top = pTop;
            while (row < Worksheet.MaxRow && top >= mSheet.RowHeightPoints(row))
            {
                top -= mSheet.RowHeightPoints(row);
                row++;
            }
            mSheet.Sheet.AddPicture(pFilename)
                .MoveTo(mSheet.Sheet.Cell(row, column), ToPixels(left), ToPixels(top))
                .WithSize(Math.Max(1, ToPixels(pWidth)), Math.Max(1, ToPixels(pHeight)));
        }

        static int ToPixels(double pPoints)
        {
            return (int)Math.Round(pPoints / 0.75);
        }
    }
}
