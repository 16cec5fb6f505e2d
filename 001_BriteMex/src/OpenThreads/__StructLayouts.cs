/*
 * Declares internal value types in the OpenThreads namespace, each marked NativeCppClass. Each
 * type reserves a fixed number of bytes set by the Size argument of StructLayout, not by its
 * fields. The single private field only anchors the start of each block. Changing a Size changes
 * how many bytes that struct occupies, whatever fields it declares.
 */
namespace OpenThreads
{
    #region Native Class OpenThreads::Affinity

    /// <summary>
    /// 16 bytes, so the long fills the first 8 and the other 8 have no member.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Affinity
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::Atomic

    /// <summary>
    /// The only type here built on a 4-byte int; Size 4 equals the field, so no bytes lie outside
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Atomic
    {
        private int Source;
    }

    #endregion

    #region Native Class OpenThreads::AtomicPtr

    /// <summary>
    /// Size 8 matches the long exactly, so the field spans the whole struct.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct AtomicPtr
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::Barrier

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Barrier
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::Block

    /// <summary>
    /// 48 bytes, the largest here; 40 of them lie past the long, and BlockCount below is declared
    /// the same way.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Block
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::BlockCount

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct BlockCount
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::Condition

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Condition
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::Mutex

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Mutex
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::Cue

    /// <summary>
    /// Another exact 8-byte fit, like AtomicPtr.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Cue
    {
        private long Source;
    }

    #endregion

    #region Native Class OpenThreads::Thread

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Thread
    {
        private long Source;
    }

    #endregion
}
