/*
 * Stand-in for Microsoft Excel's interop assembly: a run of characters in the text of one cell
 * (the top-left cell of a Range). Its Font works on the cell's ClosedXML rich text, so runs of one
 * cell can be bold and regular. The indexer [start, length] (1-based, as Excel counts) picks a run.
 * Only the members 004_MSOExport calls.
 */
namespace Microsoft.Office.Interop.Excel
{
    public class Characters
    {
        readonly Range mRange;
        readonly int mStart;
        readonly int mLength;

        internal Characters(Range pRange, int pStart, int pLength)
        {
            mRange = pRange;
            mStart = pStart;
            mLength = pLength;
        }

        /// <summary>
        /// pLength characters from pStart (1-based) of the cell's text.
        /// </summary>
        public Characters this[int pStart, int pLength]
        {
            get { return new Characters(mRange, pStart, pLength); }
        }

        public Font Font
        {
            get { return new Font(mRange, mStart, mLength); }
        }
    }
}
