/*
 * Takes 32 bytes as a native C++ class; the long covers the first 8.
 */
namespace BriteMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FreeImage importer implementation.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FreeImageImpl
    {
        private long mImpl;
    }
}
