namespace BriteMex
{
    using System;

    /// <summary>
    /// Flags for geometry collection.
    /// </summary>
    [Flags]
    [System.Serializable]
    public enum GeometryCollectFlags
    {
        /// <summary>
        /// No flags.
        /// </summary>
        None = 0,

        /// <summary>
        /// Collect 2D geometry.
        /// </summary>
        Collect2D = 1,

        /// <summary>
        /// Collect 3D geometry.
        /// </summary>
        Collect3D = 2,

        /// <summary>
        /// Collect 2D or 3D geometry.
        /// </summary>
        Collect2D3D = Collect2D | Collect3D,

        /// <summary>
        /// Collect geometry even if not visible.
        /// </summary>
        CollectInvisible = 4,

        /// <summary>
        /// Keep double-sided faces in geometry.
        /// </summary>
        KeepDoubleSidedFaces = 8,
    }
}
