/*
 * Mirrors a 4-byte native C++ class, whose single int field fills the declared size exactly.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace boost.algorithm.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    struct tail_finderF
    {
        private int nativeData;
    }
}
