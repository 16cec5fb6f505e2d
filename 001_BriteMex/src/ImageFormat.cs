/*
 * Raster image file formats; JPEG is 0 and therefore the default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum ImageFormat {
        JPEG,
        PNG,
        EXR,
    }
}
