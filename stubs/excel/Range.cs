/*
 * Stand-in for Microsoft Excel's interop assembly: a rectangular block of cells of one worksheet,
 * doing its work on the ClosedXML sheet: values, number formats, fonts, borders, fills,
 * alignment, wrapping, column widths, row heights and fitting them to the contents. A Range got
 * through Rows or Columns fits rows or columns in AutoFit. Positions (Top, Left, Width) are in
 * points, from the column widths and row heights. Only the members 004_MSOExport calls.
 */
using System;
using System.Globalization;
using System.Reflection;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal enum Kind { Cells, Rows, Columns }

        readonly Worksheet mOwner;
        readonly int mRow1, mColumn1, mRow2, mColumn2;
        readonly Kind mKind;

        internal Range(Worksheet pOwner, int pRow1, int pColumn1, int pRow2, int pColumn2, Kind pKind = Kind.Cells)
        {
            if (pRow1 < 1 || pColumn1 < 1 || pRow2 > Worksheet.MaxRow || pColumn2 > Worksheet.MaxColumn)
            {
                throw new ArgumentOutOfRangeException(null, "The range lies outside the sheet.");
            }
            mOwner = pOwner;
            mRow1 = pRow1;
            mColumn1 = pColumn1;
            mRow2 = pRow2;
            mColumn2 = pColumn2;
            mKind = pKind;
        }

        internal Worksheet Owner { get { return mOwner; } }
        internal int FirstRow { get { return mRow1; } }
        internal int FirstColumn { get { return mColumn1; } }
        internal int LastRow { get { return mRow2; } }
        internal int LastColumn { get { return mColumn2; } }

        IXLRange XL { get { return mOwner.Sheet.Range(mRow1, mColumn1, mRow2, mColumn2); } }

        IXLCell FirstCell { get { return mOwner.Sheet.Cell(mRow1, mColumn1); } }

        /// <summary>
        /// One cell, counted from the top-left cell of this range (1-based; it may lie outside
        /// the range).
        /// </summary>
        public Range this[int pRow, int pColumn]
        {
            get
            {
                int row = mRow1 + pRow - 1;
                int column = mColumn1 + pColumn - 1;
                return new Range(mOwner, row, column, row, column);
            }
        }

        /// <summary>
        /// The same cells, taken as rows (for AutoFit and RowHeight).
        /// </summary>
        public Range Rows
        {
            get { return new Range(mOwner, mRow1, mColumn1, mRow2, mColumn2, Kind.Rows); }
        }

        /// <summary>
        /// The same cells, taken as columns (for AutoFit and ColumnWidth).
        /// </summary>
        public Range Columns
        {
            get { return new Range(mOwner, mRow1, mColumn1, mRow2, mColumn2, Kind.Columns); }
        }

        /// <summary>
        /// Sets every cell. A one-dimensional array fills each row of the range from the left
        /// (cells past its end get #N/A), a two-dimensional one fills rows and columns; anything
        /// else goes into every cell. Text is taken as typed into Excel: unless the cell's number
        /// format is text ("@"), a plain number or TRUE/FALSE becomes that value. Null and ""
        /// clear the cell. Formulas are not interpreted (004 writes none).
        /// </summary>
        public object Value
        {
            set
            {
                var array = value as Array;
                for (int row = mRow1; row <= mRow2; row++)
                {
                    for (int column = mColumn1; column <= mColumn2; column++)
                    {
                        var cell = mOwner.Sheet.Cell(row, column);
                        if (array == null)
                        {
                            cell.Value = ToCellValue(value, cell);
                        }
                        else if (array.Rank == 1)
                        {
                            int i = array.GetLowerBound(0) + column - mColumn1;
                            cell.Value = (i <= array.GetUpperBound(0)) ? ToCellValue(array.GetValue(i), cell) : XLError.NoValueAvailable;
                        }
                        else
                        {
                            int i = array.GetLowerBound(0) + row - mRow1;
                            int j = array.GetLowerBound(1) + column - mColumn1;
                            cell.Value = (i <= array.GetUpperBound(0) && j <= array.GetUpperBound(1)) ? ToCellValue(array.GetValue(i, j), cell) : XLError.NoValueAvailable;
                        }
                    }
                }
            }
        }

        static XLCellValue ToCellValue(object pValue, IXLCell pCell)
        {
            if (pValue == null || pValue is Missing)
            {
                return Blank.Value;
            }
            if (pValue is string text)
            {
                if (text.Length == 0)
                {
                    return Blank.Value;
                }
                if (pCell.Style.NumberFormat.Format == "@" || pCell.Style.NumberFormat.NumberFormatId == 49)
                {
                    return text;
                }
                double number;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                    && !double.IsNaN(number) && !double.IsInfinity(number))
                {
                    return number;
                }
                if (string.Equals(text, "TRUE", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                if (string.Equals(text, "FALSE", StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                return text;
            }
            return XLCellValue.FromObject(pValue, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Excel number format code of every cell, e.g. "@" for text.
        /// </summary>
        public string NumberFormat
        {
            set { XL.Style.NumberFormat.Format = value; }
        }

        /// <summary>
        /// XlHAlign has the one value 004 sets (left).
        /// </summary>
        public XlHAlign HorizontalAlignment
        {
            set { XL.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left; }
        }

        /// <summary>
        /// XlVAlign has the one value 004 sets (top).
        /// </summary>
        public XlVAlign VerticalAlignment
        {
            set { XL.Style.Alignment.Vertical = XLAlignmentVerticalValues.Top; }
        }

        public bool WrapText
        {
            set { XL.Style.Alignment.WrapText = value; }
        }

        public Font Font
        {
            get { return new Font(this, 0, 0); }
        }

        /// <summary>
        /// The text of the top-left cell; its indexer [start, length] (1-based) gives a run of it
        /// whose Font can be set.
        /// </summary>
        public Characters Characters
        {
            get { return new Characters(this, 1, int.MaxValue); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        /// <summary>
        /// Width of every column, in characters of the default font.
        /// </summary>
        public double ColumnWidth
        {
            set { mOwner.Sheet.Columns(mColumn1, mColumn2).Width = value; }
        }

        /// <summary>
        /// Height in points of the first row of the range; setting it sets every row.
        /// </summary>
        public double RowHeight
        {
            get { return mOwner.RowHeightPoints(mRow1); }
            set { mOwner.Sheet.Rows(mRow1, mRow2).Height = value; }
        }

        /// <summary>
        /// Distance in points from the top of the sheet to the top of the range.
        /// </summary>
        public double Top
        {
            get
            {
                double top = 0;
                for (int row = 1; row < mRow1; row++)
                {
                    top += mOwner.RowHeightPoints(row);
                }
                return top;
            }
        }

        /// <summary>
        /// Distance in points from the left of the sheet to the left of the range.
        /// </summary>
        public double Left
        {
            get
            {
                double left = 0;
                for (int column = 1; column < mColumn1; column++)
                {
                    left += mOwner.ColumnWidthPoints(column);
                }
                return left;
            }
        }

        /// <summary>
        /// Width of the range in points.
        /// </summary>
        public double Width
        {
            get
            {
                double width = 0;
                for (int column = mColumn1; column <= mColumn2; column++)
                {
                    width += mOwner.ColumnWidthPoints(column);
                }
                return width;
            }
        }

        /// <summary>
        /// Fits the heights of the rows (a range got through Rows) to all their cells, or the
        /// widths of the columns (got through Columns) to the cells of this range's rows.
        /// </summary>
        public void AutoFit()
        {
            switch (mKind)
            {
                case Kind.Rows:
                    mOwner.Sheet.Rows(mRow1, mRow2).AdjustToContents();
                    break;
                case Kind.Columns:
                    mOwner.Sheet.Columns(mColumn1, mColumn2).AdjustToContents(mRow1, mRow2);
                    break;
                default:
                    throw new InvalidOperationException("AutoFit needs a range of rows or of columns (Rows or Columns).");
            }
        }

        internal IXLStyle Style { get { return XL.Style; } }

        internal IXLCell TopLeftCell { get { return FirstCell; } }
    }
}
