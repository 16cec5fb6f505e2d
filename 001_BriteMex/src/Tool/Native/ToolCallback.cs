/*
 * Reserves 24 bytes matching a native C++ class, exposing none of its members to managed code.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BriteMex.Tool.Native
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    struct ToolCallback
    {
        private long nativeData;
    }
}
