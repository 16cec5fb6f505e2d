/*
 * Stand-in for Microsoft Excel's interop assembly: the fill of a Range. Color takes an OLE colour
 * (0x00BBGGRR) as an int or an XlRgbColor and becomes a solid ClosedXML fill. Only the members
 * 004_MSOExport calls.
 */
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Interior
    {
        readonly Range mRange;

        internal Interior(Range pRange)
        {
            mRange = pRange;
        }

        public object Color
        {
            set
            {
                int ole = Convert.ToInt32(value);
                var fill = mRange.Style.Fill;
                fill.PatternType = XLFillPatternValues.Solid;
                fill.BackgroundColor = XLColor.FromArgb(ole & 0xFF, (ole >> 8) & 0xFF, (ole >> 16) & 0xFF);
            }
        }
    }
}
