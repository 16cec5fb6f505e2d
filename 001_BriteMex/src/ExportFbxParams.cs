/*
 * Options record for FBX export, covering tessellation, smoothing, entity selection and the media,
 * light and face flags.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct ExportFbxParams {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Entities;
        /// <summary>
        /// Format is a plain int with no enum restricting its range, and it is 0 by default.
        /// </summary>
        public int Format;
        public bool SingleSided;
        public bool EmbedMedia;
        public bool WithLights;
        public bool FlipMirroredFaces;
    }
}
