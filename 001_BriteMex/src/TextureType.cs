/*
 * Material texture slots; BaseColor is 0 and so the default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum TextureType {
        BaseColor,
        Emissive,
        Metallic,
        Roughness,
        Normal,
        ClearcoatNormal,
        Opacity,
    }
}
