namespace BriteMex
{
    /// <summary>
    /// Align the dimension text vertically to the dimension line.
    /// </summary>
    [System.Serializable]
    public enum DimensionTextVAlignment
    {
        /// <summary>
        /// Move the text off the dimension line and align the text to the top of
        /// the dimension line.
        /// </summary>
        Top = 0x0000,

        /// <summary>
        /// Align the text in the middle of the line
        /// </summary>
        Online = 0x0001,

        /// <summary>
        /// Move the text off the dimension line and align the text at the
        /// bottom of the dimension line.
        /// </summary>
        Bottom = 0x0002
    }
}
