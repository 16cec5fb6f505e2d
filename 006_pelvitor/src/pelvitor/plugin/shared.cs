/*
 * Declares a plugin clean-up contract and two structs pairing a command or tool with its owning
 * plugin.
 */
using BriteMex;
using System.Windows.Forms;

namespace pelvitor.plugin
{
    public interface IPluginCleanUpHandler
    {
        void CleanUp();
    }

    unsafe struct CommandData
    {
        public ICommand mCommand;
        public BriteMex.Plugin mPlugin;
    }
    unsafe struct ToolInfo
    {
        public ITool Instance;
        public RegisteredAction Plugin;
    }
}
