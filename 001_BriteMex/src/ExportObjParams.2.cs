/*
 * Holds Wavefront obj export settings. Unlike the 3ds, Collada and Fbx structs, it has no edge
 * smoothness field. A default instance has AcisQuality.Lowest and null Entities and Block.
 */
namespace BriteMex
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Parameters for the Wavefront obj export.
    /// </summary>
    [System.Serializable]
    public struct ExportObjParams
    {
        public AcisQuality AcisQuality;
        public double DefaultNormalSmoothness;
        public ReadOnlyCollection<string> Entities;
        public bool DuplicateDoubleSided;
        public bool AlwaysExportUVs;
        public bool NoMaterials;
        public ObjOrientation Orientation;
        public string Block;
    }
}
