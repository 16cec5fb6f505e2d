namespace BriteMex
{
    /// <summary>
    /// Defines the compatibility level of the exported 3ds file.
    /// </summary>
    [System.Serializable]
    public enum Export3DSCompatLevel
    {
        /// <summary>
        /// Export mesh instances.
        /// </summary>
        MeshInstances = 0x0000,

        /// <summary>
        /// Export meshes.
        /// </summary>
        Meshes = 0x0001,
    }
}
