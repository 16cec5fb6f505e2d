namespace BriteMex
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Enables you to manage all dimension standards.
    /// </summary>
    public sealed partial class DimensionStyleManager
    {
        /// <summary>
        /// Dimension manager implementation from the native plugin.
        /// </summary>
        private unsafe DimensionStyleTable* mDimStyleManager = null;
    }
}
