/*
 * Plugin entry point that offers the basket export only when the Excel ProgID resolves. PelvitorAction
 * hands the arguments to ExportToExcel, which checks Excel, parses the arguments into the
 * basketFlags and outputFile fields, asks for a file through a save dialog when no name was given,
 * and then calls PrintBasket. PrintBasket generates the basket, attaches a progress indicator, and
 * builds and saves the workbook. Every risky step runs through TryCatchAutomatically, so errors
 * are logged and shown in a message box instead of propagating to the host.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriteMex;
using Logger = BriteMex.Logger;
using MessageBox = System.Windows.Forms.MessageBox;

namespace MSOExport
{
    // https://docs.microsoft.com/en-us/previous-versions/office/troubleshoot/office-developer/automate-word-from-visual-csharp-net#examine-the-code
    public class PluginMain : Plugin
    {
        /// <summary>
        /// Key registered in PelvitorInitialize and matched in PelvitorAction.
        /// </summary>
        const String ExportBasketToExcel = "PELVITOR::MSOExport::ExportBasketToExcel";

        private FileVersionInfo _PluginFileVersionInfo;

        public override string PelvitorGetGlobalIdentifier()
        {
            return "1C8F3137F4C7C368511088EEB7C24F77";
        }

        public override string PelvitorGetName()
        {
            return PluginFileVersionInfo.ProductName;
        }

        public override string PelvitorGetVendor()
        {
            return PluginFileVersionInfo.CompanyName;
        }

        public override string PelvitorGetDescription()
        {
            return PluginFileVersionInfo.Comments;
        }

        public override string PelvitorGetVersion()
        {
            return PluginFileVersionInfo.ProductVersion;
        }

        /// <summary>
        /// Returns true even without Excel, so the plugin still loads, but the export action is
        /// never registered.
        /// </summary>
        public override bool PelvitorInitialize(string pPluginPath)
        {
            // Check if MS Office is installed by checking presence of "Excel.Application" in Windows Registry
            if (Type.GetTypeFromProgID("Excel.Application") != null)
            {
                PelvitorActions.RegisterAction(ExportBasketToExcel);
            }
            return true;
        }

        public override void PelvitorAction(string actionKey, string arguments)
        {
            if (actionKey == ExportBasketToExcel)
            {
                ExportToExcel(arguments);
                // Forces a collection and waits for finalizers, so objects the export left
                // unreferenced, such as COM wrappers, are finalized now rather than at some later
                // point.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        public override void PelvitorFinalize()
        {
        }

        public override void PelvitorActivate()
        {
        }

        public override void PelvitorDeactivate()
        {
        }

        public override void PelvitorEvent(EventType pEventType, object pParameter)
        {
        }

        public override bool PelvitorSetWindowContent(Window pWindow)
        {
            return false;
        }

        /// <summary>
        /// Reads the version resource of the plugin assembly once and caches it; name, vendor,
        /// description and version all come from it.
        /// </summary>
        private FileVersionInfo PluginFileVersionInfo
        {
            get
            {
                if (_PluginFileVersionInfo == null)
                {
                    // We have to determine the path ourselves.
                    Assembly asm = Assembly.GetExecutingAssembly();
                    _PluginFileVersionInfo = FileVersionInfo.GetVersionInfo(asm.Location);
                }
                return _PluginFileVersionInfo;
            }
        }

        // launch Save Dialog to get a new File 
        private static bool ChooseOutputFile(out string filename)
        {
            filename = string.Empty;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.InitialDirectory = @"c:\";
                dialog.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                dialog.FilterIndex = 2;
                dialog.RestoreDirectory = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    filename = dialog.FileName;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the action and swallows any exception, logging errorMessage plus the exception text
        /// when a logger is given, and returns false. Only on success does it force a collection
        /// with finalizers before returning true.
        /// </summary>
        private static bool TryCatchAutomatically(Action action, Logger logger = null, string errorMessage = "Failed Action.")
        {
            try
            {
                action();
            }
            catch (System.Exception exception)
            {
                string logMsg = errorMessage + "\nException:\n" + exception.ToString();
                logger?.WriteToLog(logMsg);
                return false;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return true;
        }

        private void PrintBasket()
        {
            // Adds the two flags to the field itself, so they stay set in basketFlags.
            basketFlags |= BasketGenerationFlags.OnlyQuantitiesGreaterZero | BasketGenerationFlags.WithContent;

            // Workaround because of Nullpointer exception of ExportBasketToObx calculating "withContent" with null:
            IBasket basket = null;
            // A probe generation that is disposed at once; if it throws, the OBX export in
            // TriggerWorkaroundNullpointerExceptionBasket runs before the real generation below.
            if (!TryCatchAutomatically(() =>
                {
                    using (basket = PelvitorArticles.GenerateBasket(basketFlags, new List<string>().AsReadOnly()))
                    {
                    }
                }))
            {
                TriggerWorkaroundNullpointerExceptionBasket(basketFlags);
            }
            // Generated again whether or not the probe succeeded; an exception here reaches the
            // caller's TryCatchAutomatically.
            basket = PelvitorArticles.GenerateBasket(basketFlags, new List<string>().AsReadOnly());

            using (basket)
            {
                // The progress indicator ends when this block is disposed, after Write has saved
                // the file.
                using (MSOExport.WrapExcel.ProgressWrapper progress = new MSOExport.WrapExcel.ProgressWrapper(PelvitorApp, basket))
                {
                    // Passing "-debug" on the host's command line keeps Excel visible and leaves
                    // the workbook open after saving.
                    using (MSOExport.WrapExcel.File file = new MSOExport.WrapExcel.File(basket, Environment.GetCommandLineArgs().Contains("-debug"), progress))
                    {
                        file.Write(outputFile);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the basket with the same flags to a temporary .obx file, then removes both that
        /// file and the empty file GetTempFileName created. Each step has its own
        /// TryCatchAutomatically, so one failure does not skip the cleanup.
        /// </summary>
        private void TriggerWorkaroundNullpointerExceptionBasket(BasketGenerationFlags flags)
        {
            string tmp = Path.GetTempFileName();
            string filename = string.Format("{0}.obx", tmp);
            Log.WriteToLog("Attempt workaround for \"GenerateBasket()\" Null exception");
            string failMsg = string.Format("Failed to write Workaround Obx File \"{0}\".", filename);
            TryCatchAutomatically(() =>
            {
                if (!PelvitorArticles.ExportBasketToObx(flags, filename))
                {
                    Log.WriteToLog(failMsg);
                }
            }, Log, failMsg);
            TryCatchAutomatically(() =>
            {
                File.Delete(tmp);
            }, Log, string.Format("Failed to remove temp file \"{0}\".", tmp));
            TryCatchAutomatically(() =>
            {
                File.Delete(filename);
            }, Log, string.Format("Failed to remove temp file \"{0}\".", filename));
        }

        /// <summary>
        /// Returns silently when there is no article service. A parse failure shows "Internal
        /// Error.", and a cancelled save dialog ends without output. Any exception while writing
        /// shows the write-failure message.
        /// </summary>
        private void ExportToExcel(string arguments)
        {
            if (PelvitorArticles == null)
            {
                return;
            }

            if (!MSOExport.WrapExcel.CommonCommands.CheckMSExcelInstallation())
            {
                MessageBox.Show(I18N._("Microsoft Excel failed to initialize."), null, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Log.WriteToLog("Microsoft Excel could not be initialized.");
                return;
            }
            if (!TryCatchAutomatically(()=>
            {
                var result = ParameterParserForExcelExport.Parse(arguments);
                basketFlags = result.Item1;
                outputFile = result.Item2;
            }, Log, 
                string.Format("Internal Error. Failed to Parse parameter \"{0}\"", arguments)))
            {
                MessageBox.Show(I18N._("Internal Error."), null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!TryCatchAutomatically(() =>
            {
                if (string.IsNullOrEmpty(outputFile))
                {
                    if (ChooseOutputFile(out outputFile))
                    {
                        PrintBasket();
                    }
                }
                else
                {
                    PrintBasket();
                }
            }, Log, "Failed to write Excel file."))
            {
                MessageBox.Show(I18N._("Failed to write Excel file."), null, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both fields are set by ExportToExcel before PrintBasket reads them, and both keep their
        /// values between actions.
        /// </summary>
        private string outputFile;
        private BasketGenerationFlags basketFlags;
    }
}
