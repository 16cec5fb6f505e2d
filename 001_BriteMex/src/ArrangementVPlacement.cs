namespace BriteMex
{
    /// <summary>
    /// Determines the vertical palcement of items in the arrangement.
    /// </summary>
    [System.Serializable]
    public enum ArrangementVPlacement
    {
        /// <summary>
        /// Places items above the base path
        /// </summary>
        Above = 0x00,

        /// <summary>
        /// Places items having the base path as axis
        /// </summary>
        Center,

        /// <summary>
        /// Places items below the base path
        /// </summary>
        Below,

        /// <summary>
        /// Defines, where items will be placed by one of their vertices
        /// </summary>
        ItemBased,
    }
}
