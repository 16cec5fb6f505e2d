/*
 * Options for Skp export; the camera comes from View, because the IView field CameraView is
 * error-level obsolete.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Serializable]
    public struct ExportSkpParams {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Entities;
        [Obsolete("Please use ExportSkpParams.View.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BriteMex.IView CameraView;
        public View View;
        public bool ExportMaterials;
        /// <summary>
        /// Default is 0, so a default-initialized record asks for the Default format version.
        /// </summary>
        public BriteMex.SkpFormatVersion FormatVersion;
    }
}
