namespace BriteMex
{
    /// <summary>
    /// The document file format.
    /// </summary>
    [System.Serializable]
    public enum DocumentFileFormat
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// AutoCad® 2000 r15.
        /// </summary>
        AutoCad2000 = 1,

        /// <summary>
        /// AutoCad® 2004 r16.
        /// </summary>
        AutoCad2004 = 2,

        /// <summary>
        /// AutoCad® 2007 r17.
        /// </summary>
        AutoCad2007 = 3,

        /// <summary>
        /// AutoCad® 2010 r18.
        /// </summary>
        AutoCad2010 = 4,

        /// <summary>
        /// AutoCad® 2013 r19.
        /// </summary>
        AutoCad2013 = 5,

        /// <summary>
        /// AutoCad® 2018.
        /// </summary>
        AutoCad2018 = 6
    }
}
