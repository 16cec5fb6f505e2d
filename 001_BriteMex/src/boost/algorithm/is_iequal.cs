/*
 * Reserves 16 bytes matching a native C++ class, and its one long field fills only half of them.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace boost.algorithm
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    struct is_iequal
    {
        private long nativeData;
    }
}
