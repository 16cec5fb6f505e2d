/*
 * Length units; Undefined is 0, so a default-initialized value carries no unit.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum LengthUnit {
        Undefined,
        Millimeter,
        Centimeter,
        Inch,
        Feet,
        Meter,
        Kilometer,
        Yard,
        Mile,
    }
}
