/*
 * Takes a fixed 72 bytes, set by StructLayout Size, as a native C++ class marked UnsafeValueType;
 * its one long covers only the first 8.
 */
namespace BriteMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Block command handler.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct BlockCmdHandler
    {
        private long mImpl;
    }
}
