namespace BriteMex
{
    /// <summary>
    /// Identifies each arrow head type available to dimensions.
    /// </summary>
    [System.Serializable]
    public enum ArrowHeadType
    {
        /// <summary>
        /// Arrow style 1
        /// </summary>
        ArchTick = 0,

        /// <summary>
        /// Arrow style 2
        /// </summary>
        BoxBlank = 1,

        /// <summary>
        /// Arrow style 3
        /// </summary>
        BoxFilled = 2,

        /// <summary>
        /// Arrow style 4
        /// </summary>
        ClosedTransparent = 3,

        /// <summary>
        /// Arrow style 5
        /// </summary>
        ClosedBlank = 4,

        /// <summary>
        /// Arrow style 6
        /// </summary>
        ClosedFilled = 5,

        /// <summary>
        /// Arrow style 7
        /// </summary>
        DatumBlank = 6,

        /// <summary>
        /// Arrow style 8
        /// </summary>
        DatumFilled = 7,

        /// <summary>
        /// Arrow style 9
        /// </summary>
        DotBlank = 8,

        /// <summary>
        /// Arrow style 10
        /// </summary>
        DotFilled = 9,

        /// <summary>
        /// Arrow style 11
        /// </summary>
        DotSmallFilled = 10,

        /// <summary>
        /// Arrow style 12
        /// </summary>
        DotSmallBlank = 11,

        /// <summary>
        /// Arrow style 13
        /// </summary>
        Integral = 12,

        /// <summary>
        /// Arrow style 14
        /// </summary>
        None = 13,

        /// <summary>
        /// Arrow style 15
        /// </summary>
        Oblique = 14,

        /// <summary>
        /// Arrow style 16
        /// </summary>
        Open15 = 15,

        /// <summary>
        /// Arrow style 17
        /// </summary>
        Open30 = 16,

        /// <summary>
        /// Arrow style 18
        /// </summary>
        Open90 = 17,

        /// <summary>
        /// Arrow style 19
        /// </summary>
        Origin = 18,

        /// <summary>
        /// Arrow style 20
        /// </summary>
        Origin2 = 19
    }
}
