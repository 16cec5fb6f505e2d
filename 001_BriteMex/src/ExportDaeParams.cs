/*
 * Mutable options record for DAE export: tessellation quality, smoothing, entity list, 2D and 3D
 * switches, scale and unit, texture size and face settings.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct ExportDaeParams {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Entities;
        public bool Export2d;
        public bool Export3d;
        /// <summary>
        /// Scale is 0 and Unit is Undefined in a default-initialized struct.
        /// </summary>
        public double Scale;
        public BriteMex.LengthUnit Unit;
        public bool DuplicateDoubleSided;
        public int MaxTextureSize;
        public bool Edges;
        public bool FlipMirroredFaces;
    }
}
