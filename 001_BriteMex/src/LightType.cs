/*
 * Kinds of light source, with values 0 to 4 in declared order.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum LightType {
        Spot,
        Point,
        Directional,
        Area,
        Photometric,
    }
}
