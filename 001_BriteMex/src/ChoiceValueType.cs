namespace BriteMex
{
    /// <summary>
    /// A value type enumeration for ChoiceValue.
    /// </summary>
    [System.Serializable]
    public enum ChoiceValueType
    {
        /// <summary>
        /// An unkown choice value type.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// A simple string choice value type.
        /// </summary>
        String = 1,

        /// <summary>
        /// A simple integer choice value type.
        /// </summary>
        Int = 2,

        /// <summary>
        /// A simple double choice value type.
        /// </summary>
        Double = 3,

        /// <summary>
        /// A double a length choice value type.
        /// </summary>
        Length = 4
    }
}
