/*
 * Holds Collada export settings in public fields with no defaults of their own. A new instance
 * therefore starts at AcisQuality.Lowest, Scale 0.0 and MaxTextureSize 0, with every bool false.
 */
namespace BriteMex
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Parameters for the Collada export.
    /// </summary>
    [System.Serializable]
    public struct ExportDaeParams
    {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public ReadOnlyCollection<string> Entities;
        public bool Export2d;
        public bool Export3d;
        public double Scale;
        public LengthUnit Unit;
        public bool DuplicateDoubleSided;
        public int MaxTextureSize;
        public bool Edges;
        public bool FlipMirroredFaces;
    }
}
