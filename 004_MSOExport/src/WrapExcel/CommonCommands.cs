/*
 * Static helpers for Excel interop. They check whether Excel is registered, format ranges
 * (borders, background, bold text, number formats, alignment) and fully release COM wrappers. The
 * formatting helpers return the range they were given, so calls can be nested around one
 * expression.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using Color = System.Drawing.Color;

namespace MSOExport.WrapExcel
{
    internal static class CommonCommands
    {
        /// <summary>
        /// Excel format codes: "_-" reserves the width of a minus sign, "* " pads with spaces to
        /// fill the cell, and "_%" reserves the width of a percent sign, so currency and amount
        /// cells line up with percentage cells.
        /// </summary>
        private const string numberFormatCurrency = "_-* #,###,##0.00 _%_-";      // e.g. 0 _%
        /// <summary>
        /// Shows at least one and at most five decimals.
        /// </summary>
        private const string numberFormatAmount = "_-* 0.0#### _%_-";  // e.g. 0 _%
        private const string numberFormatPercentage = "_-* 0.0#### %_-";  // e.g. 0 _%

        /// <summary>
        /// Any exception during the lookup is treated as Excel being absent.
        /// </summary>
        public static bool CheckMSExcelInstallation()
        {
            try
            {
                if (Type.GetTypeFromProgID("Excel.Application") == null)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static Range DrawBorderEverywhere(Range element)
        {
            DrawBorder(element, true, true, true);
            return element;
        }

        public static Range DrawBorderAround(Range element)
        {
            DrawBorder(element, true, true);
            return element;
        }
        /// <summary>
        /// left_right sets both vertical edges and top_bottom both horizontal edges; inside sets
        /// both inner grid directions.
        /// </summary>
        public static Range DrawBorder(Range element, bool left_right, bool top_bottom, bool inside = false)
        {
            DrawBorder(element, left_right, top_bottom, left_right, top_bottom, inside, inside);
            return element;
        }

        /// <summary>
        /// Only sets a continuous line on the flagged edges; edges not flagged are left as they
        /// were.
        /// </summary>
        public static Range DrawBorder(Range element, bool left, bool top, bool right, bool bottom, bool insideVertical = false, bool insideHorizontal = false)
        {
            var borders = element.Borders;
            if (left)
            {
                borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            }
            if (top)
            {
                borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            }
            if (right)
            {
                borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            }
            if (bottom)
            {
                borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            }
            if (insideHorizontal)
            {
                borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            }
            if (insideVertical)
            {
                borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            }
            return element;
        }

        public static Range DrawBackground(Range element, XlRgbColor color)
        {
            element.Interior.Color = color;
            return element;
        }

        public static Range DrawBackground(Range element, Color color)
        {
            // ToOle converts to the OLE colour integer that Interior.Color takes.
            element.Interior.Color = System.Drawing.ColorTranslator.ToOle(color);
            return element;
        }

        public static Range FatText(Range element)
        {
            element.Font.Bold = true;
            return element;
        }

        public static Range NumberFormatToCurrency(Range element)
        {
            element.NumberFormat = numberFormatCurrency;
            return element;
        }

        public static Range NumberFormatToAmount(Range element)
        {
            element.NumberFormat = numberFormatAmount;
            return element;
        }

        public static Range NumberFormatToPercentage(Range element)
        {
            element.NumberFormat = numberFormatPercentage;
            return element;
        }

        public static Range AlignTop(Range element)
        {
            element.VerticalAlignment = XlVAlign.xlVAlignTop;
            return element;
        }

        public static Range AlignLeft(Range range)
        {
            range.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            return range;
        }

        /// <summary>
        /// Blue and Grey return Excel's named AliceBlue and Gainsboro colours.
        /// </summary>
        public static XlRgbColor Blue
        {
            get { return XlRgbColor.rgbAliceBlue; }
        }
        
        public static XlRgbColor Grey
        {
            get { return XlRgbColor.rgbGainsboro; }
        }
        
        /// <summary>
        /// Calls ReleaseComObject until the wrapper's reference count reaches zero, detaching it
        /// completely; the object must not be used afterwards. Null is ignored.
        /// </summary>
        public static void ReleaseComObject(Application app)
        {
            if (app != null)
            {
                while ((Marshal.ReleaseComObject(app) > 0)) { }
            }
        }

        public static void ReleaseComObject(Worksheet ws)
        {
            if (ws != null)
            {
                while ((Marshal.ReleaseComObject(ws) > 0)) { }
            }
        }

        public static void ReleaseComObject(Workbook wb)
        {
            if (wb != null)
            {
                while ((Marshal.ReleaseComObject(wb) > 0)) { }
            }
        }
        
        /// <summary>
        /// Releases up to four ranges in one call, skipping nulls.
        /// </summary>
        public static void ReleaseComObject(Range r1, Range r2 = null, Range r3 = null, Range r4 = null)
        {
            if (r1 != null)
            {
                while ((Marshal.ReleaseComObject(r1) > 0)) { }
            }
            if (r2 != null)
            {
                while ((Marshal.ReleaseComObject(r2) > 0)) { }
            }
            if (r3 != null)
            {
                while ((Marshal.ReleaseComObject(r3) > 0)) { }
            }
            if (r4 != null)
            {
                while ((Marshal.ReleaseComObject(r4) > 0)) { }
            }
        }
    }
}
