/*
 * Matches an 8-byte native C++ class; IOfmlChoiceValueData holds pointers to it and never reads
 * its contents.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace pelvitor.pelvitor2xb
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    struct IChoiceValueData
    {
        private long nativeData;
    }
}
