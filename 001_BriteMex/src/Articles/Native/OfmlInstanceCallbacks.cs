/*
 * Reserves a 16-byte block with the layout of a native C++ class, so managed code can hold it
 * without seeing its contents.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BriteMex.Articles.Native
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    struct OfmlInstanceCallbacks
    {
        /// <summary>
        /// Covers only the first 8 bytes; the Size attribute pads the struct to 16.
        /// </summary>
        private long nativeData;
    }
}
