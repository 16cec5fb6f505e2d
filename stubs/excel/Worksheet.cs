/*
 * Stand-in for Microsoft Excel's interop assembly: one worksheet over a ClosedXML IXLWorksheet.
 * Cells is the range of the whole sheet; get_Range spans two cells; Shapes holds the pictures. It
 * also converts between Excel's column widths (characters) and row heights and the point
 * positions a Range reports. Only the members 004_MSOExport calls.
 */
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal const int MaxRow = 1048576;
        internal const int MaxColumn = 16384;

        readonly IXLWorksheet mSheet;

        internal Worksheet(IXLWorksheet pSheet)
        {
            mSheet = pSheet;
        }

        internal IXLWorksheet Sheet { get { return mSheet; } }

        public string Name
        {
            get { return mSheet.Name; }
            set { mSheet.Name = value; }
        }

        /// <summary>
        /// All cells of the sheet; its indexer gives one cell by row and column (1-based).
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRow, MaxColumn); }
        }

        /// <summary>
        /// The range spanning two ranges of this sheet (each usually one cell), corners in any
        /// order. pCell2 may be Type.Missing to take pCell1 alone.
        /// </summary>
        public Range get_Range(object pCell1, object pCell2)
        {
            var a = pCell1 as Range;
            var b = pCell2 as Range ?? a;
            if (a == null)
            {
                throw new ArgumentException("Cell1 must be a Range of this sheet.", nameof(pCell1));
            }
            if (a.Owner != this || b.Owner != this)
            {
                throw new ArgumentException("Both cells must lie on this sheet.");
            }
            return new Range(this, Math.Min(a.FirstRow, b.FirstRow), Math.Min(a.FirstColumn, b.FirstColumn),
                Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastColumn, b.LastColumn));
        }

        public Shapes Shapes
        {
            get { return new Shapes(this); }
        }

        /// <summary>
        /// Width of a column in points: Excel's width in characters of the default font (Calibri
        /// 11, 7 pixels a character, plus 5 pixels padding), at 96 pixels to 72 points.
        /// </summary>
        internal double ColumnWidthPoints(int pColumn)
        {
            double chars = mSheet.Column(pColumn).Width;
            return chars <= 0 ? 0 : Math.Truncate(chars * 7 + 5) * 0.75;
        }

        /// <summary>
        /// Height of a row in points (ClosedXML keeps row heights in points, as Excel does).
        /// </summary>
        internal double RowHeightPoints(int pRow)
        {
            return mSheet.Row(pRow).Height;
        }
    }
}
