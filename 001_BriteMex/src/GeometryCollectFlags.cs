/*
 * Flags choosing what geometry collection gathers; Collect2D3D is 3, which is exactly Collect2D
 * and Collect3D combined.
 */
using System;

namespace BriteMex {
    [Flags]
    [Serializable]
    public enum GeometryCollectFlags {
        None = 0,
        Collect2D = 1,
        Collect3D = 2,
        Collect2D3D = 3,
        CollectInvisible = 4,
        KeepDoubleSidedFaces = 8,
    }
}
