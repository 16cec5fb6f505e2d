namespace BriteMex
{
    /// <summary>
    /// Used by the arrangement to determine how to arrange items.
    /// </summary>
    [System.Serializable]
    public enum ArrangementType
    {
        /// <summary>
        /// Items are placed on lines
        /// </summary>
        AlongPath = 0x0000,

        /// <summary>
        /// Items are placed within a polygon.
        /// </summary>
        Area
    }
}
