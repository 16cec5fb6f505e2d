/*
 * Stand-in for Microsoft Excel's interop assembly: the sheets of a workbook. Add places the new
 * sheets before Before, after After, or, when both are Type.Missing, before the active sheet, names
 * them SheetN like Excel and makes the last one added active. Only the members 004_MSOExport calls.
 */
using System;
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets
    {
        readonly Workbook mWorkbook;

        internal Sheets(Workbook pWorkbook)
        {
            mWorkbook = pWorkbook;
        }

        /// <summary>
        /// pBefore and pAfter are a Worksheet of this workbook or Type.Missing; pCount is the
        /// number of sheets to add (Type.Missing for one). Returns the last sheet added.
        /// </summary>
        public Worksheet Add(object pBefore, object pAfter, object pCount)
        {
            int count = (pCount == null || pCount is Missing) ? 1 : Convert.ToInt32(pCount);
            Worksheet added = null;
            for (int i = 0; i < count; i++)
            {
                int position;
                if (pBefore is Worksheet before)
                {
                    position = before.Sheet.Position;
                }
                else if (pAfter is Worksheet after)
                {
                    position = after.Sheet.Position + 1;
                }
                else
                {
                    position = mWorkbook.ActiveSheet.Sheet.Position;
                }
                added = AddAt(position, NextFreeName());
                // Each further sheet goes before the one just added, as with the active sheet.
                pBefore = added;
                pAfter = null;
                mWorkbook.ActiveSheet = added;
            }
            return added;
        }

        internal Worksheet AddAt(int pPosition, string pName)
        {
            return new Worksheet(mWorkbook.Book.Worksheets.Add(pName, pPosition));
        }

        string NextFreeName()
        {
            int n = mWorkbook.Book.Worksheets.Count + 1;
            while (mWorkbook.Book.Worksheets.Contains("Sheet" + n))
            {
                n++;
            }
            return "Sheet" + n;
        }
    }
}
