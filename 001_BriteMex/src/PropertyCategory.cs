/*
 * Legacy combinable category flags; ArticleData is implicitly 2, and the error-level Obsolete
 * blocks any use.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Flags]
    [Serializable]
    [Obsolete("Property categories are no longer supported.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum PropertyCategory {
        Default = 1,
        ArticleData,
        Ofml = 4,
    }
}
