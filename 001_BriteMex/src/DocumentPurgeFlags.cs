/*
 * Combinable purge-category flags; All is 65535, which sets all sixteen low bits and so includes
 * every listed flag.
 */
using System;

namespace BriteMex {
    [Flags]
    [Serializable]
    public enum DocumentPurgeFlags {
        General = 1,
        Materials = 2,
        Layers = 4,
        DimensionStyles = 8,
        TextStyles = 0x10,
        LineTypes = 0x20,
        SetArticles = 0x40,
        All = 65535,
    }
}
