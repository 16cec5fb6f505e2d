/*
 * Which texture a transform applies to; Base is the zero default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum TextureTransformType {
        Base,
        Clearcoat,
        Normal,
    }
}
