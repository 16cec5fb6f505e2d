/*
 * Carries 3ds export settings in public fields; a default instance holds AcisQuality.Lowest,
 * CompatLevel.MeshInstances, zero smoothness values, null Entities and SingleSided false.
 */
namespace BriteMex
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Parameters for the 3ds export.
    /// </summary>
    [System.Serializable]
    public struct Export3dsParams
    {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public ReadOnlyCollection<string> Entities;
        public Export3DSCompatLevel CompatLevel;
        public bool SingleSided;
    }
}
