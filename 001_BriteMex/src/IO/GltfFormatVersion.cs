/*
 * glTF format versions; the obsolete Gltf1 is 0, so a default value equals that unusable member.
 */
using System;
using System.ComponentModel;

namespace BriteMex.IO {
    public enum GltfFormatVersion {
        Gltf2 = 1,
        Gltf2Binary,
        [Obsolete("This enum value was removed.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Gltf1 = 0,
    }
}
