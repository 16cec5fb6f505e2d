/*
 * Pixel layouts as passed to IRenderCallback.SetFramebuffer; RGB24 is the zero default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum PixelFormat {
        RGB24,
        RGBA32,
        GRAY8,
        RGB96F,
        RGBA128F,
    }
}
