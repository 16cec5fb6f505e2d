/*
 * Photometric data file format for lights; EULUMDAT is the zero default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum PhotometricDataFormat {
        EULUMDAT,
        IES,
    }
}
