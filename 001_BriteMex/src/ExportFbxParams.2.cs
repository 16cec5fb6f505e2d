/*
 * Holds Fbx export settings in public fields; a default instance has AcisQuality.Lowest, null
 * Entities and every flag false.
 */
namespace BriteMex
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Parameters for the Fbx export.
    /// </summary>
    [System.Serializable]
    public struct ExportFbxParams
    {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public ReadOnlyCollection<string> Entities;
        /// <summary>
        /// A plain int rather than an enum, so any integer compiles; it defaults to 0.
        /// </summary>
        public int Format;
        public bool SingleSided;
        public bool EmbedMedia;
        public bool WithLights;
        public bool FlipMirroredFaces;
    }
}
