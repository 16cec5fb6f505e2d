/*
 * Takes 24 bytes as a native C++ class; the private long covers the first 8, and code-analysis
 * warning CA1506 is suppressed for it.
 */
namespace BriteMex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A document event listener class.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentEventListener
    {
        private long Impl;
    }
}
