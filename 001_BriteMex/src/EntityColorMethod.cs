/*
 * Source of an entity's color; ByColor is 0 and so the default value.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum EntityColorMethod {
        ByColor,
        ByBlock,
        ByLayer,
    }
}
