/*
 * Vector rendering styles; Wireframe is 0 and so the default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum VectorRendererType {
        Wireframe,
        HiddenLine,
        Outline,
    }
}
