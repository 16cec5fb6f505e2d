/*
 * Takes 16 bytes as a native C++ class; the single long fills the first half.
 */
namespace BriteMex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Entity class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct EntityImpl
    {
        private long Impl;
    }
}
