/*
 * Viewport arrangements; SinglePlus aliases OneAndTwo at 1, and FourTiles continues from it at 2,
 * up to VerticalSplit at 5.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Serializable]
    public enum ViewLayout {
        Single,
        OneAndTwo = 1,
        [Obsolete("This option was replaced by OneAndTwo.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        SinglePlus = 1,
        FourTiles,
        OneAndThree,
        HorizontalSplit,
        VerticalSplit,
    }
}
