/*
 * Compatibility level for 3DS export; MeshInstances is 0, the value in an uninitialized
 * Export3dsParams.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum Export3DSCompatLevel {
        MeshInstances,
        Meshes,
    }
}
