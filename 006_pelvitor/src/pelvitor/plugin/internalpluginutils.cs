/*
 * Keeps a raw pointer to the plugin manager, taken in the constructor, for use by this partial
 * class's other members.
 */
using BriteMex;
using BriteMex.Exceptions;
using Pelvitor.Graphics2D;

namespace pelvitor.plugin
{
    internal partial class InternalPluginUtils : BriteMex.Internal.IPluginUtils
    {
        private unsafe PluginManagerImpl* mPluginManager;

        public unsafe InternalPluginUtils(PluginManagerImpl* pPluginManager) {
            this.mPluginManager = pPluginManager;
        }
    }
}
