/*
 * Block pairs a name with the plugin manager pointer and exposes only that name, while
 * BlockManager just keeps the plugin manager pointer it is given.
 */
using System.Windows.Forms;

using BriteMex;

namespace pelvitor.plugin
{
internal class Block : IBlock
{
    unsafe private PluginManagerImpl* mPluginMngr;
    private string mName;

    unsafe public Block(PluginManagerImpl* pPluginMngr, string pName)
    {
        mPluginMngr = pPluginMngr;
        mName = pName;
    }

    public virtual string Name { get { return mName; } }

}
internal class BlockManager : IBlockManager
{
    unsafe private PluginManagerImpl* mPluginMngr;

    unsafe public BlockManager(PluginManagerImpl* pPluginMngr)
    {
        mPluginMngr = pPluginMngr;
    }
}
}
