namespace BriteMex
{
    /// <summary>
    /// Texture mapping style for a texture definition.
    /// </summary>
    [System.Serializable]
    public enum DbTextureProjection
    {
        /// <summary>
        /// Auto mapping. Automatically choose the mapping onto an object.
        /// </summary>
        None,

        /// <summary>
        /// Planar mapping.
        /// </summary>
        Planar,

        /// <summary>
        /// Box mapping.
        /// </summary>
        Box,

        /// <summary>
        /// Cylindrical mapping.
        /// </summary>
        Cylinder,

        /// <summary>
        /// Spherical mapping.
        /// </summary>
        Sphere
    }
}
