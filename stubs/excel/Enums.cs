/*
 * Stand-in for Microsoft Excel's interop assembly: the enumerations 004_MSOExport uses, with the
 * members it uses. XlRgbColor values are OLE colours (0x00BBGGRR) of the named colours.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex
    {
        xlEdgeLeft,
        xlEdgeTop,
        xlEdgeRight,
        xlEdgeBottom,
        xlInsideHorizontal,
        xlInsideVertical
    }

    public enum XlLineStyle
    {
        xlContinuous
    }

    public enum XlHAlign
    {
        xlHAlignLeft
    }

    public enum XlVAlign
    {
        xlVAlignTop
    }

    public enum XlRgbColor
    {
        /// <summary>RGB 240, 248, 255.</summary>
        rgbAliceBlue = 0xFFF8F0,
        /// <summary>RGB 220, 220, 220.</summary>
        rgbGainsboro = 0xDCDCDC
    }
}
