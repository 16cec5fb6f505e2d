/*
 * Holds SketchUp export settings; a default instance has AcisQuality.Lowest, null Entities and
 * ExportMaterials false.
 */
namespace BriteMex
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    /// <summary>
    /// Parameters for the SketchUp export.
    /// </summary>
    [System.Serializable]
    public struct ExportSkpParams
    {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public ReadOnlyCollection<string> Entities;

        /// <summary>
        /// Its Obsolete error flag is true, so any use fails to compile, and View is the field left
        /// to set.
        /// </summary>
        [System.Obsolete("Please use ExportSkpParams.View.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IView CameraView;

        public View View;
        public bool ExportMaterials;
        public SkpFormatVersion FormatVersion;
    }
}
