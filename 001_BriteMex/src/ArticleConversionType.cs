namespace BriteMex
{
    /// <summary>
    /// Converting Articles means to change their internal data structure - for example to explode a configuration
    /// into its child configurations or to convert a Placeholder into a normal Single Article, or to detach
    /// an existing Article from its OFML.
    /// </summary>
    [System.Serializable]
    public enum ArticleConversionType
    {
        /// <summary>
        /// Keep the mesh data and convert an Article to a UserArticle.
        /// </summary>
        ConvertToUserArticle = 0x00,

        /// <summary>
        /// Explode an article into the geometry it is made from.
        /// </summary>
        ExplodeArticle,

        /// <summary>
        /// Explode a configuration into its child configurations or articles.
        /// </summary>
        ExplodeConfiguration,

        /// <summary>
        /// Explode a placeholder.
        /// </summary>
        ExplodePlaceholder,

        /// <summary>
        /// Explode a set article into its members (articles or nested sets).
        /// </summary>
        SplitUpArticle,

        /// <summary>
        /// Remove the article data from an object.
        /// </summary>
        RemoveArticleData
    }
}
