/*
 * Groups glTF export settings in public fields. Because Obsolete has its error argument set to
 * true, any reference to this type is a compile error. EditorBrowsable Never also hides the type
 * from editor completion lists.
 */
namespace BriteMex
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    /// <summary>
    /// Parameters for the glTF export.
    /// </summary>
    [System.Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Obsolete("Please use class IO.GltfExport.", true)]
    public struct ExportGltfParams
    {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public bool DuplicateDoubleSided;
        public int MaxTextureSize;
        public bool Edges;
        public bool Lines;
        public double LineWidthScale;
        public bool LargeIndices;
        public ReadOnlyCollection<string> Entities;
    }
}
