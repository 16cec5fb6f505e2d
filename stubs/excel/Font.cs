/*
 * Stand-in for Microsoft Excel's interop assembly: the font of a Range (every cell's style) or of
 * a run of Characters (a run of the cell's ClosedXML rich text; a run past the end of the text is
 * cut to it). Only the members 004_MSOExport calls.
 */
using System;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        readonly Range mRange;
        readonly int mStart;
        readonly int mLength;

        /// <summary>
        /// pStart 0: the font of the whole range; otherwise of pLength characters from pStart.
        /// </summary>
        internal Font(Range pRange, int pStart, int pLength)
        {
            mRange = pRange;
            mStart = pStart;
            mLength = pLength;
        }

        public bool Bold
        {
            set
            {
                if (mStart == 0)
                {
                    mRange.Style.Font.Bold = value;
                    return;
                }
                var text = mRange.TopLeftCell.GetRichText();
                int index = Math.Max(mStart, 1) - 1;
                int length = Math.Min(mLength, Math.Max(0, text.Length - index));
                if (length > 0)
                {
                    text.Substring(index, length).SetBold(value);
                }
            }
        }
    }
}
