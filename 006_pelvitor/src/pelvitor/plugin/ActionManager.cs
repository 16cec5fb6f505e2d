/*
 * Gives one plugin its handle on action and tool registration by forwarding each call to a shared
 * InternalActionManager. Register calls add the plugin passed to the constructor as the owner,
 * while unregister calls pass only the key.
 */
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
                        BriteMex.Plugin pPlugin) : base(pPlugin)
    {
        mPluginMngr = pPluginMngr;
        mInternalManager = pInternalManager;
        mPlugin = pPlugin;
    }

    public override void RegisterAction(string pActionKey)
    {
        mInternalManager.RegisterAction(pActionKey, mPlugin);
    }

    public override void UnregisterAction(string pActionKey)
    {
        // The internal manager removes the key from its dictionary no matter which plugin
        // registered it. An unknown key is ignored, and a null key throws ArgumentNullException.
        mInternalManager.UnregisterAction(pActionKey);
    }

    public override void RegisterTool(string pToolKey, ITool pTool)
    {
        mInternalManager.RegisterTool(pToolKey, pTool, mPlugin);
    }

    public override void UnregisterTool(string pToolKey)
    {
        mInternalManager.UnregisterTool(pToolKey);
    }
}
}
