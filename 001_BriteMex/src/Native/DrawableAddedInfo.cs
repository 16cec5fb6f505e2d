/*
 * Reserves a 24-byte block matching a native C++ class, with none of its members visible to
 * managed code.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BriteMex.Native
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    struct DrawableAddedInfo
    {
        /// <summary>
        /// Covers 8 bytes; the Size attribute supplies the other 16.
        /// </summary>
        private long nativeData;
    }
}
