/*
 * Stand-in for Microsoft Excel's interop assembly: the collection of open workbooks of one
 * Application. Add creates a new, empty ClosedXML workbook with one sheet "Sheet1". Only the
 * members 004_MSOExport calls.
 */
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        readonly Application mApplication;
        readonly List<Workbook> mOpen = new List<Workbook>();

        internal Workbooks(Application pApplication)
        {
            mApplication = pApplication;
        }

        public Workbook Add()
        {
            var workbook = new Workbook(this);
            mOpen.Add(workbook);
            return workbook;
        }

        internal void Remove(Workbook pWorkbook)
        {
            mOpen.Remove(pWorkbook);
        }

        internal void CloseAll()
        {
            foreach (var workbook in mOpen.ToArray())
            {
                workbook.Close();
            }
        }
    }
}
