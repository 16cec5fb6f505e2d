/*
 * Sealed class, despite its interface-style name, holding one private NativeFolderManager
 * reference.
 */
namespace BriteMex {
    public sealed class IFolderManager {
        private NativeFolderManager mFolderMgr;
    }
}
