namespace BriteMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Information about an added drawable.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DrawableAddedInfo
    {
        private long mImpl;
    }
}
