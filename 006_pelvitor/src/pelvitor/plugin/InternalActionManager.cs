using System.Collections.Generic;
using BriteMex;
using brametra.prop.model.util;

namespace pelvitor.plugin
{
internal partial class InternalActionManager
{
    // Members
    Dictionary<string, RegisteredAction> mRegisteredActions;
    Dictionary<string, ToolInfo> mRegisteredTools;
    unsafe PluginManagerImpl* mPluginMngr;

    // Exposed functions

    unsafe public InternalActionManager(PluginManagerImpl* pPluginMngr)
    {
        mPluginMngr = pPluginMngr;
        mRegisteredActions = new Dictionary<string, RegisteredAction>();
        mRegisteredTools = new Dictionary<string, ToolInfo>();
    }

    /// <summary>
    /// This function returns a dictionary containing all
    /// registered actions by their action keys.
    /// </summary>
    /// <returns>a Dictionary of all registered actions</returns>
    public Dictionary<string, RegisteredAction> getRegisteredActions()
    {
        return mRegisteredActions;
    }
    public void UnregisterAction(string pActionKey)
    {
        mRegisteredActions.Remove(pActionKey);
    }
    public void UnregisterTool(string pToolKey)
    {
        mRegisteredTools.Remove(pToolKey);
    }
}
}
