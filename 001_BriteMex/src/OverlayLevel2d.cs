/*
 * 2D overlay levels with values 2 and 8 only, so a zero default matches no member.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum OverlayLevel2d {
        Background = 2,
        Foreground = 8,
    }
}
