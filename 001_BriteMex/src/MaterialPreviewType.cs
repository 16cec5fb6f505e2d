/*
 * Material preview style; Simple is 0 and thus the default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum MaterialPreviewType {
        Simple,
        Sphere,
    }
}
