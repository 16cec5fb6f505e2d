/*
 * Reserves 56 bytes matching a native C++ class; the single field covers only the first 8.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace pelvitor.mdl
{
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    struct TextSettings
    {
        private long nativeData;
    }
}
