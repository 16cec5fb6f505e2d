namespace BriteMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// An article event listener class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ArticleEventListener
    {
        private long mImpl;
    }
}
