namespace BriteMex
{
    /// <summary>
    /// Defines the type of indeterminate text fields.
    /// </summary>
    [System.Serializable]
    public enum BasketTextFieldType
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Undefined = 0x00,

        /// <summary>
        /// Short text
        /// </summary>
        Short = 0x01,

        /// <summary>
        /// Long text
        /// </summary>
        Long = 0x02,

        /// <summary>
        /// Variant text
        /// </summary>
        Variant = 0x03,

        /// <summary>
        /// Application relevant data, such as files
        /// </summary>
        Application = 0x04,
    }
}
