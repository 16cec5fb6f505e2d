namespace BriteMex
{
    /// <summary>
    /// Determines which geometry of an article is used.
    /// </summary>
    [System.Serializable]
    public enum ArticleGeometryMode
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// 2D geometry.
        /// </summary>
        AGM_2D = 1,

        /// <summary>
        /// 3D geometry.
        /// </summary>
        AGM_3D = 2,

        /// <summary>
        /// 2D and 3D geometry.
        /// </summary>
        AGM_2D3D = 3,
    }
}
