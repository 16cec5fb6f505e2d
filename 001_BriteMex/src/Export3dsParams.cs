/*
 * Options record for 3DS export; a default-initialized value leaves Entities null, both smoothness
 * values 0 and CompatLevel at MeshInstances.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct Export3dsParams {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Entities;
        public BriteMex.Export3DSCompatLevel CompatLevel;
        public bool SingleSided;
    }
}
