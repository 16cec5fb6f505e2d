/*
 * Vertical text anchoring, from Bottom at 0 through Top at 3.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum VerticalTextAlignment {
        Bottom,
        Baseline,
        Center,
        Top,
    }
}
