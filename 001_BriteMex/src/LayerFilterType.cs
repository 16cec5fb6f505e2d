/*
 * Interpretation of a LayerFilter list; the values are 0 and 1 in declared order.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum LayerFilterType {
        Whitelist,
        Blacklist,
    }
}
