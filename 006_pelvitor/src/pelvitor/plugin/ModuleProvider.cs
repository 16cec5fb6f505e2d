using BriteMex;
using BriteMex.Internal;

namespace pelvitor.plugin
{
    /// <summary>
    /// What the host hands one plug-in in Internal_Initialize: an action manager bound to the
    /// plug-in, and the undo manager and plug-in utilities that all plug-ins share.
    /// </summary>
    internal class ModuleProvider : BriteMex.Internal.IModuleProvider
    {
        private readonly ActionManager mActionManager;
        private readonly IUndoManager mUndoManager;
        private readonly IPluginUtils mPluginUtils;

        public unsafe ModuleProvider(BriteMex.Plugin pPlugin, InternalActionManager pActions, IUndoManager pUndo, IPluginUtils pUtils)
        {
            mActionManager = new ActionManager(null, pActions, pPlugin);
            mUndoManager = pUndo;
            mPluginUtils = pUtils;
        }

        public IActionManager GetActionManager()
        {
            return mActionManager;
        }

        public IUndoManager GetUndoManager()
        {
            return mUndoManager;
        }

        public IPluginUtils GetInternalUtils()
        {
            return mPluginUtils;
        }
    }
}
