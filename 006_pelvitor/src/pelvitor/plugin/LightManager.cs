using System.Windows.Forms;
using BriteMex;
using brametra.prop.model.util;

using pelvitor.prop;
using pelvitor.mdl;

namespace pelvitor.plugin
{
/// <summary>
/// This is an internal class, that manages the manipulation lights.
/// </summary>
internal class LightManager : ILightManager
{
    unsafe private PluginManagerImpl* mPluginMngr;

    unsafe public LightManager(PluginManagerImpl* pPluginMngr)
    {
        mPluginMngr = pPluginMngr;
    }
}
}
