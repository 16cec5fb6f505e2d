namespace BriteMex
{
    /// <summary>
    /// Specifies the quality of an exported 3d model.
    /// </summary>
    [System.Serializable]
    public enum AcisQuality
    {
        /// <summary>
        /// Creates an exported 3d model of the lowest quality which also takes the least amount 
        /// of space.
        /// </summary>
        Lowest = 0,

        /// <summary>
        /// Creates an exported 3d model of low quality.
        /// </summary>
        Low = 1,

        /// <summary>
        /// Creates an exported 3d model of medium quality.
        /// </summary>
        Medium = 2,

        /// <summary>
        /// The normal quality: medium.
        /// </summary>
        Normal = Medium,

        /// <summary>
        /// Creates an exported 3d model of high quality.
        /// </summary>
        High = 3,

        /// <summary>
        /// Creates an exported 3d model of the highest quality which also takes the most amount 
        /// of space.
        /// </summary>
        Highest = 4,
    }
}
