/*
 * Bit flags, one per coordinate component, that combine into masks.
 */
namespace BriteMex
{
    using System;

    /// <summary>
    /// Values used for creating a coordinate mask.
    /// </summary>
    [System.Serializable]
    [Flags]
    public enum Coordinates
    {
        X = 0x0001,
        Y = 0x0002,
        Z = 0x0004,
        Rho = 0x0008,
        Radius = 0x0010,
        Phi = 0x0020,
        Theta = 0x0040,

        /// <summary>
        /// Cartesian 0x07 is X|Y|Z; All ORs every single bit from 0x01 to 0x40 into 0x7F.
        /// </summary>
        Cartesian = 0x0007,
        Cylindric = Z | Rho | Phi,
        Spherical = Radius | Phi | Theta,
        Linear = Cartesian | Rho | Radius,
        Angle = Phi | Theta,

        All = Cartesian | Rho | Radius | Phi | Theta
    }
}
