/*
 * Starts its own Excel instance by CLSID and builds a new workbook with three sheets in the
 * constructor: cost calculation on the default sheet, then article list and form. Both are added
 * with no position, so each goes before the active sheet. Write saves to the given path and,
 * outside debug mode, closes the workbook and quits Excel. Dispose disposes the sheet wrappers,
 * closes and quits as Write does when Write has not, and then releases the workbook and application
 * wrappers; a constructor that fails closes and quits before it throws.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using BriteMex;

namespace MSOExport.WrapExcel
{
    internal class File : IDisposable
    {
        private readonly bool debug;
        private readonly Application app = (Application)Activator.CreateInstance(
            Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
        private readonly Workbook workbook;
        private readonly ProgressWrapper progressWrapper;
        private readonly Sheet.Formular formular;
        private readonly Sheet.ArticleList articleList;
        private readonly Sheet.HeadCalculation headCalc;
        private bool closed;

        public File(IBasket basket, bool debug = false, ProgressWrapper progressWrapper = null)
        {
            this.debug = debug;
            // Set before the sheets are built, because each sheet receives the progress wrapper.
            this.progressWrapper = progressWrapper;

            // Alerts are off only while the sheets are built, then restored to the previous
            // setting.
            var displayAlertsTmp = app.DisplayAlerts;
            app.DisplayAlerts = false;
            if (debug)
            {
                app.Visible = true;
            }
            else
            {
                app.Visible = false;
            }

            try
            {
                workbook = app.Workbooks.Add();
                headCalc = new Sheet.HeadCalculation(basket, workbook.ActiveSheet, this.progressWrapper);
                articleList = new Sheet.ArticleList(basket, workbook.Sheets.Add(Type.Missing, Type.Missing, 1), this.progressWrapper);
                formular = new Sheet.Formular(basket, workbook.Sheets.Add(Type.Missing, Type.Missing, 1), this.progressWrapper);
            }
            catch
            {
                CloseAndQuit();
                throw;
            }

            app.DisplayAlerts = displayAlertsTmp;
        }

        /// <summary>
        /// Deletes an existing file first, so SaveAs writes to a free path. In debug mode Excel
        /// stays open for inspection.
        /// </summary>
        public void Write(string file)
        {
            if (System.IO.File.Exists(file))
            {
                System.IO.File.Delete(file);
            }
            workbook.SaveAs(file);
            CloseAndQuit();
        }

        /// <summary>
        /// Outside debug mode, closes the workbook without saving and quits Excel, unless that is
        /// done already.
        /// </summary>
        private void CloseAndQuit()
        {
            if (!debug && !closed)
            {
                closed = true;
                workbook?.Close(false);
                app.Quit();
            }
        }

        public void Dispose()
        {
            formular?.Dispose();
            articleList?.Dispose();
            headCalc?.Dispose();

            CloseAndQuit();

            CommonCommands.ReleaseComObject(this.workbook);
            CommonCommands.ReleaseComObject(this.app);
        }
    }
}
