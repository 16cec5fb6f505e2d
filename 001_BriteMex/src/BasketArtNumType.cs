namespace BriteMex
{
    /// <summary>
    /// Type of the article number returned for basket items.
    /// </summary>
    [System.Serializable]
    public enum BasketArtNumType
    {
        /// <summary>
        /// The value returned is taken from the settings defined in the webshop xml.
        /// </summary>
        Default = 0x00,

        /// <summary>
        /// Returns the article number without any 3d variant extension.
        /// </summary>
        Base,

        /// <summary>
        /// Returns the article number with the variant code included.
        /// </summary>
        Final,

        /// <summary>
        /// Returns the currently avaliable variant number as defined by the inventory in a structured format.
        /// </summary>
        VariantCode,

        /// <summary>
        /// Returns the currently avaliable variant number as defined by the inventory in OFML file formats.
        /// </summary>
        OFMLVariantCode,

        /// <summary>
        /// The manufacturer's article number: same as <see cref="Final"/>.
        /// </summary>
        Manufacterer = Final,

        /// <summary>
        /// The merchant's article number, as the webshop xml defines it: same as <see cref="Default"/>.
        /// </summary>
        Merchant = Default,

        /// <summary>
        /// Same as <see cref="OFMLVariantCode"/>.
        /// </summary>
        OFML = OFMLVariantCode
    }
}
