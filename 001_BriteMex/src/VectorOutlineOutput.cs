/*
 * Outline output flags; LinesAndAreas is 3, which is Lines and Areas combined.
 */
using System;

namespace BriteMex {
    [Flags]
    [Serializable]
    public enum VectorOutlineOutput {
        Lines = 1,
        Areas = 2,
        LinesAndAreas = 3,
    }
}
