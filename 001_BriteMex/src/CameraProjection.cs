namespace BriteMex
{
    /// <summary>
    /// Represents the camera projection.
    /// </summary>
    [System.Serializable]
    public enum CameraProjection
    {
        /// <summary>
        /// Perspective projection.
        /// </summary>
        Perspective = 0x0000,

        /// <summary>
        /// Parallel Projection.
        /// </summary>
        Orthographic,

        /// <summary>
        /// Architectural projection.
        /// </summary>
        Architectural,

        /// <summary>
        /// Spherical projection.
        /// </summary>
        Spherical,
    }
}
