using System.Collections.Generic;
using BriteMex;

namespace pelvitor.plugin
{
internal partial class InternalActionManager
{
    /// <summary>
    /// Registers an action key for a plug-in; a key registered again goes to the later plug-in.
    /// </summary>
    public void RegisterAction(string pActionKey, BriteMex.Plugin pPlugin)
    {
        mRegisteredActions[pActionKey] = new RegisteredAction(pActionKey, pPlugin);
    }

    /// <summary>
    /// Registers a tool under its key, with the plug-in that owns it.
    /// </summary>
    public void RegisterTool(string pToolKey, ITool pTool, BriteMex.Plugin pPlugin)
    {
        ToolInfo info;
        info.Instance = pTool;
        info.Plugin = new RegisteredAction(pToolKey, pPlugin);
        mRegisteredTools[pToolKey] = info;
    }

    /// <summary>
    /// This function returns a dictionary containing all
    /// registered tools by their tool keys.
    /// </summary>
    public Dictionary<string, ToolInfo> getRegisteredTools()
    {
        return mRegisteredTools;
    }
}
}
