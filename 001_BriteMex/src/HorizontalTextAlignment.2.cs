namespace BriteMex
{
    /// <summary>
    /// The horizontal position of text relative to the insertion point.
    /// </summary>
    [System.Serializable]
    public enum HorizontalTextAlignment
    {
        /// <summary>
        /// Insertion point at left the left margin.
        /// </summary>
        Left = 0,

        /// <summary>
        /// Center text.
        /// </summary>
        Center = 1,

        /// <summary>
        /// Insertion point at right margin.
        /// </summary>
        Right = 2
    }
}
