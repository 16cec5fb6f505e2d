using BriteMex;
using brametra.prop.model.util;

namespace pelvitor.plugin
{
internal class ActionManager : IActionManager
{
    unsafe private PluginManagerImpl* mPluginMngr;
    private BriteMex.Plugin mPlugin;
    private InternalActionManager mInternalManager;

    // --- Implementation of IActionManager -----------

    unsafe public ActionManager(
                        PluginManagerImpl* pPluginMngr,
                        InternalActionManager pInternalManager,
                        BriteMex.Plugin pPlugin)
    {
        mPluginMngr = pPluginMngr;
        mInternalManager = pInternalManager;
        mPlugin = pPlugin;
    }

    public virtual void RegisterAction(string pActionKey)
    {
        mInternalManager.RegisterAction(pActionKey, mPlugin);
    }

    public virtual void UnregisterAction(string pActionKey)
    {
        mInternalManager.UnregisterAction(pActionKey);
    }

    public virtual void RegisterTool(string pToolKey, ITool pTool)
    {
        mInternalManager.RegisterTool(pToolKey, pTool, mPlugin);
    }

    public virtual void UnregisterTool(string pToolKey)
    {
        mInternalManager.UnregisterTool(pToolKey);
    }
}
}
