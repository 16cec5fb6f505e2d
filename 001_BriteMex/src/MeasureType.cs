/*
 * Coordinate system for measuring input points; Cartesian is the zero default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum MeasureType {
        Cartesian,
        Cylindric,
        Spherical,
    }
}
