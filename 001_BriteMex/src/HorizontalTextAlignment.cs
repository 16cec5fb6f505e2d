/*
 * Horizontal text anchoring; Left is 0 and so the default value.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum HorizontalTextAlignment {
        Left,
        Center,
        Right,
    }
}
