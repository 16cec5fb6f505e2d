/*
 * Vector image output formats; Emf is the zero default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum VectorImageFormat {
        Emf,
        Svg,
        Pdf,
    }
}
