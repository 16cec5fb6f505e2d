namespace BriteMex
{
    /// <summary>
    /// Color methods. The index order of these corresponds
    /// to the numbers presented by AutoCad (by layer,
    /// by color, by block).
    /// </summary>
    [System.Serializable]
    public enum EntityColorMethod
    {
        /// <summary>
        /// Color has been set by hard value.
        /// </summary>
        ByColor = 0,

        /// <summary>
        /// Color is delegated to entity's parent.
        /// </summary>
        ByBlock,

        /// <summary>
        /// Color is delegated to entity's layer.
        /// </summary>
        ByLayer,
    }
}
