/*
 * Holds general export settings in public fields, defaulting to AcisQuality.Lowest, zero
 * smoothness values, null Entities and SingleSided false.
 */
namespace BriteMex
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    /// <summary>
    /// General export parameters.
    /// </summary>
    [System.Serializable]
    public struct ExportParams
    {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public ReadOnlyCollection<string> Entities;
        public bool SingleSided;

        /// <summary>
        /// Obsolete with error true makes any read or write of this field fail to compile, leaving
        /// View as the field to set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("Please use ExportParams.View.", true)]
        public IView VisibilityView;

        public View View;
    }
}
