/*
 * Stand-in for Microsoft Excel's interop assembly: the borders of a Range, one Border per
 * XlBordersIndex. An edge border draws on the outer cells of that side; an inside border on the
 * lines between the cells. xlContinuous draws a thin line through ClosedXML. Only the members
 * 004_MSOExport calls.
 */
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Borders
    {
        readonly Range mRange;

        internal Borders(Range pRange)
        {
            mRange = pRange;
        }

        public Border this[XlBordersIndex pIndex]
        {
            get { return new Border(mRange, pIndex); }
        }
    }

    public class Border
    {
        readonly Range mRange;
        readonly XlBordersIndex mIndex;

        internal Border(Range pRange, XlBordersIndex pIndex)
        {
            mRange = pRange;
            mIndex = pIndex;
        }

        /// <summary>
        /// XlLineStyle has the one value 004 sets (continuous, drawn thin).
        /// </summary>
        public XlLineStyle LineStyle
        {
            set
            {
                var style = XLBorderStyleValues.Thin;
                var sheet = mRange.Owner.Sheet;
                int r1 = mRange.FirstRow, c1 = mRange.FirstColumn, r2 = mRange.LastRow, c2 = mRange.LastColumn;
                switch (mIndex)
                {
                    case XlBordersIndex.xlEdgeLeft:
                        sheet.Range(r1, c1, r2, c1).Style.Border.LeftBorder = style;
                        break;
                    case XlBordersIndex.xlEdgeTop:
                        sheet.Range(r1, c1, r1, c2).Style.Border.TopBorder = style;
                        break;
                    case XlBordersIndex.xlEdgeRight:
                        sheet.Range(r1, c2, r2, c2).Style.Border.RightBorder = style;
                        break;
                    case XlBordersIndex.xlEdgeBottom:
                        sheet.Range(r2, c1, r2, c2).Style.Border.BottomBorder = style;
                        break;
                    case XlBordersIndex.xlInsideVertical:
                        if (c2 > c1)
                        {
                            sheet.Range(r1, c1, r2, c2 - 1).Style.Border.RightBorder = style;
                            sheet.Range(r1, c1 + 1, r2, c2).Style.Border.LeftBorder = style;
                        }
                        break;
                    case XlBordersIndex.xlInsideHorizontal:
                        if (r2 > r1)
                        {
                            sheet.Range(r1, c1, r2 - 1, c2).Style.Border.BottomBorder = style;
                            sheet.Range(r1 + 1, c1, r2, c2).Style.Border.TopBorder = style;
                        }
                        break;
                }
            }
        }
    }
}
