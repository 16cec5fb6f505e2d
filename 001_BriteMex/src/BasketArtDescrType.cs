namespace BriteMex
{
    /// <summary>
    /// Type of the article description returned for basket items.
    /// </summary>
    [System.Serializable]
    public enum BasketArtDescrType
    {
        /// <summary>
        /// The value returned is taken from the settings defined in the webshop xml.
        /// </summary>
        Default = 0,

        /// <summary>
        /// A short description text.
        /// </summary>
        Short = 1,

        /// <summary>
        /// A long description text.
        /// </summary>
        Long = 2,

        /// <summary>
        /// A list of features.
        /// </summary>
        Feature = 3,

        /// <summary>
        /// Same as <see cref="Short"/>.
        /// </summary>
        ShortDescription = Short,

        /// <summary>
        /// Same as <see cref="Long"/>.
        /// </summary>
        LongDescription = Long,

        /// <summary>
        /// Same as <see cref="Feature"/>.
        /// </summary>
        Features = Feature
    }
}
