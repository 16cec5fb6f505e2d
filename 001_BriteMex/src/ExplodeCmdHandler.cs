/*
 * Takes 56 bytes as a native C++ class, so 48 bytes lie past its long.
 */
namespace BriteMex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Explode command handler.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ExplodeCmdHandler
    {
        private long Impl;
    }
}
