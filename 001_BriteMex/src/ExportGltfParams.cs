/*
 * Legacy glTF export options; the Obsolete attribute's error flag makes any reference a compile
 * error, and EditorBrowsable hides the type from completion lists.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Serializable]
    [Obsolete("Please use class IO.GltfExport.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct ExportGltfParams {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public bool DuplicateDoubleSided;
        public int MaxTextureSize;
        public bool Edges;
        public bool Lines;
        public double LineWidthScale;
        public bool LargeIndices;
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Entities;
    }
}
