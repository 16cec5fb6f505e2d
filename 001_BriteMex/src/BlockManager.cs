/*
 * Keeps the IPluginUtils instance passed at construction in mUtils. The internal constructor means
 * only code inside this assembly can create a BlockManager.
 */
using Pelvitor.Common;
using Pelvitor.Common.Internal;
using Pelvitor.Common.Internal.PlugIns;
using Pelvitor.General;
using c;
using BriteMex.Layout;
using Pelvitor.Common.Internal.PlugIns.AppWrapper;

namespace BriteMex
{
    /// <summary>
    /// Provides methods to create, get or save a block.
    /// </summary>
    public sealed partial class BlockManager
    {
        private BriteMex.Internal.IPluginUtils mUtils;

        internal BlockManager(BriteMex.Internal.IPluginUtils pUtils)
        {
            mUtils = pUtils;
        }
    }
}
