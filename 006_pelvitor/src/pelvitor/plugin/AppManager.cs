/*
 * Lets a plugin drive a progress display by forwarding each call to the UIServer instance returned
 * by GetInstance; the main window field starts as null.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

using BriteMex;

namespace pelvitor.plugin
{
internal class AppManager : IAppManager
{
    unsafe private PluginManagerImpl* mPluginMngr;
    private IWin32Window mMainWindow;

    unsafe public AppManager(PluginManagerImpl* pPluginMngr)
    {
        mPluginMngr = pPluginMngr;
        mMainWindow = null;
    }

    // --- Implementation of IAppManager -----------

    [return: MarshalAs(UnmanagedType.U1)]public virtual unsafe bool SetProgress(uint pProgressId, int pProgress)
    {
        // UIServer takes the progress value before the id, which is the reverse of this method's
        // parameter order.
        return UIServer.SetProgress(UIServer.GetInstance(), pProgress, pProgressId);
    }
    public virtual unsafe void EndProgress(uint pProgressId)
    {
        UIServer.EndProgress(UIServer.GetInstance(), pProgressId);
    }
}
}
