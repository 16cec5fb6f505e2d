/*
 * Base display style for rendering; the obsolete Concept still takes 3, so Shaded is 4 and Debug
 * is 7.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Serializable]
    public enum RenderStyleBaseMode {
        Wireframe,
        HiddenLine,
        Colored,
        [Obsolete("RenderStyleBaseMode.Concept is no longer supported.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Concept,
        Shaded,
        Realistic,
        Textured,
        Debug,
    }
}
