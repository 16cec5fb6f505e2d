/*
 * The host's main window, as owner for the dialogs of plug-ins.
 */
namespace BriteMex
{
  public partial class IAppManager
  {
    /// <summary>
    /// The main window of the host; null when the host has no window.
    /// </summary>
    public System.Windows.Forms.IWin32Window GetMainWindow()
    {
      return mMainWindow;
    }
  }
}
