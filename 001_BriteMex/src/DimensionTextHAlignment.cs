namespace BriteMex
{
    /// <summary>
    /// Used by the dimension style manager to set the horizontal alignment
    /// of the dimension text.
    /// </summary>
    [System.Serializable]
    public enum DimensionTextHAlignment
    {
        /// <summary>
        /// Center text between the extension lines
        /// </summary>
        Center = 0x0000,

        /// <summary>
        /// Align the text to the extension line, exactly where the dimension measures
        /// from
        /// </summary>
        ByFirstExtension,

        /// <summary>
        /// Align the text to the extension line, exactly where the dimension measures
        /// to
        /// </summary>
        BySecondExtension,

        /// <summary>
        /// Line up with the extension line to the point where the dimension measures
        /// from
        /// </summary>
        AboveFirstExtension,

        /// <summary>
        /// Line up with the extension line to the point where the dimension measures
        /// to
        /// </summary>
        AboveSecondExtension
    }
}
