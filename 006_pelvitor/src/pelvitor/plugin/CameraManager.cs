/*
 * Implements the plugin camera manager interface and keeps only the plugin manager pointer.
 */
using System.Windows.Forms;

using BriteMex;

namespace pelvitor.plugin
{
internal class CameraManager : ICameraManager
{
    unsafe private PluginManagerImpl* mPluginMngr;

    unsafe public CameraManager(PluginManagerImpl* pPluginMngr)
    {
        mPluginMngr = pPluginMngr;
    }
}

}
