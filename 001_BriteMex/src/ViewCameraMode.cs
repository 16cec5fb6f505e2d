/*
 * Preset view directions plus the Perspective and Orthographic projection modes; Top is the zero
 * default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum ViewCameraMode {
        Top,
        Bottom,
        Left,
        Right,
        Front,
        Back,
        IsoNE,
        IsoNW,
        IsoSE,
        IsoSW,
        Perspective,
        Orthographic,
    }
}
