/*
 * Declares five internal value types, each marked NativeCppClass. Each type's size comes from its
 * StructLayout Size, from 24 to 64 bytes, and not from its fields. In each type one private long
 * sits at the start, and the rest of the block has no managed member.
 */
namespace BriteMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Output stream adapter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct EomOutputStreamAdapter
    {
        private long mImpl;
    }

    /// <summary>
    /// Property descriptor adapter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct EomPropertyDescriptorAdapter
    {
        /// <summary>
        /// 32 bytes, so 24 lie past the long; EomReactor below has the same size.
        /// </summary>
        private long mImpl;
    }

    /// <summary>
    /// Object model reactor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct EomReactor
    {
        private long mImpl;
    }

    /// <summary>
    /// Renderer adapter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct EomRendererAdapter
    {
        /// <summary>
        /// The largest here at 64 bytes, eight times the size of its field.
        /// </summary>
        private long mImpl;
    }

    /// <summary>
    /// Stream adapter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct EomStreamAdapter
    {
        private long mImpl;
    }
}
