namespace BriteMex
{
    using System;

    /// <summary>
    /// Determines which kinds of symbols are purged from a document.
    /// </summary>
    [Flags]
    [System.Serializable]
    public enum DocumentPurgeFlags
    {
        /// <summary>
        /// General symbols.
        /// </summary>
        General = 0x0001,

        /// <summary>
        /// Symbols that are used as materials.
        /// </summary>
        Materials = 0x0002,

        /// <summary>
        /// Symbols that are used as layers.
        /// </summary>
        Layers = 0x0004,

        /// <summary>
        /// Symbols that are used as dimension styles.
        /// </summary>
        DimensionStyles = 0x0008,

        /// <summary>
        /// Symbols that are used as text styles.
        /// </summary>
        TextStyles = 0x0010,

        /// <summary>
        /// Symbols that are used as line types.
        /// </summary>
        LineTypes = 0x0020,

        /// <summary>
        /// Symbols that are used as set articles.
        /// </summary>
        SetArticles = 0x0040,

        /// <summary>
        /// Mask.
        /// </summary>
        All = 0xFFFF
    }
}
