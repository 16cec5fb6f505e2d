/*
 * Stand-in for Microsoft Excel's interop assembly: one workbook, held as a ClosedXML XLWorkbook.
 * It keeps track of the active sheet (a new sheet becomes active, as in Excel), and SaveAs writes a
 * real .xlsx to exactly the path given, with the active sheet as the one the file opens on. Only
 * the members 004_MSOExport calls.
 */
using System;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        readonly Workbooks mOwner;
        XLWorkbook mBook;
        readonly Sheets mSheets;

        internal Workbook(Workbooks pOwner)
        {
            mOwner = pOwner;
            mBook = new XLWorkbook();
            mSheets = new Sheets(this);
            ActiveSheet = mSheets.AddAt(1, "Sheet1");
        }

        internal XLWorkbook Book
        {
            get
            {
                if (mBook == null)
                {
                    throw new InvalidOperationException("The workbook is closed.");
                }
                return mBook;
            }
        }

        /// <summary>
        /// The sheet last added, or the first sheet of a new workbook.
        /// </summary>
        public Worksheet ActiveSheet { get; internal set; }

        public Sheets Sheets { get { return mSheets; } }

        /// <summary>
        /// Writes the workbook as .xlsx to pFilename, replacing a file already there.
        /// </summary>
        public void SaveAs(string pFilename)
        {
            foreach (var sheet in Book.Worksheets)
            {
                sheet.TabSelected = ActiveSheet != null && sheet == ActiveSheet.Sheet;
            }
            ActiveSheet?.Sheet.SetTabActive();
            using (var stream = new FileStream(pFilename, FileMode.Create, FileAccess.ReadWrite))
            {
                Book.SaveAs(stream);
            }
        }

        /// <summary>
        /// Drops the workbook without saving, whatever SaveChanges says; using it afterwards throws.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
            if (mBook != null)
            {
                mBook.Dispose();
                mBook = null;
                mOwner.Remove(this);
            }
        }
    }
}
