/*
 * Declares a native C++ class as an 8-byte block that managed code can reference but not inspect.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace pelvitor.gui
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    struct IImageEdit
    {
        private long nativeData;
    }
}
