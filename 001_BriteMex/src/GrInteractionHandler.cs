namespace BriteMex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction handler to make tools work.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct GrInteractionHandler
    {
        private long Impl;
    }
}
