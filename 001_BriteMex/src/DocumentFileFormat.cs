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
        AutoCad2018 = 6,
        R14 = 7,
        R2000 = AutoCad2000,
        R2004 = AutoCad2004,
        R2007 = AutoCad2007,
        R2010 = AutoCad2010,
        R2013 = AutoCad2013,
    }
}
