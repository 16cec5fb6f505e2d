/*
 * Generic export options with tessellation, smoothing, entity selection and a View.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Serializable]
    public struct ExportParams {
        public AcisQuality AcisQuality;
        public double DefaultEdgeSmoothness;
        public double DefaultNormalSmoothness;
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Entities;
        public bool SingleSided;
        /// <summary>
        /// Any access to this field is a compile error, even though it still occupies space in the
        /// struct.
        /// </summary>
        [Obsolete("Please use ExportParams.View.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BriteMex.IView VisibilityView;
        public View View;
    }
}
