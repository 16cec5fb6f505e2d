/*
 * Per-view layer visibility setting; Global is the zero default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum ViewSpecificLayerVisibility {
        Global,
        Visible,
        Invisible,
    }
}
