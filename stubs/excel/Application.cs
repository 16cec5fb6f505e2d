/*
 * Stand-in for Microsoft Excel's interop assembly: the Excel application object. Mono has no COM
 * and no Excel, so an Application here is a plain in-process object whose workbooks are ClosedXML
 * workbooks. Visible and DisplayAlerts are kept and handed back; there is no window to show and no
 * alert to raise. Only the members 004_MSOExport calls.
 */
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        Workbooks mWorkbooks;

        public Application()
        {
            DisplayAlerts = true;
            mWorkbooks = new Workbooks(this);
        }

        /// <summary>
        /// Kept only; the stand-in has no window.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Kept only; the stand-in never asks anything.
        /// </summary>
        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get { return mWorkbooks; } }

        /// <summary>
        /// Closes every workbook still open, without saving it.
        /// </summary>
        public void Quit()
        {
            mWorkbooks.CloseAll();
        }
    }
}
