namespace BriteMex
{
    /// <summary>
    /// Determines the type of an article entity.
    /// </summary>
    [System.Serializable]
    public enum ArticleEntityType
    {
        /// <summary>
        /// Unknown article - probably not an article at all.
        /// </summary>
        UnknownArticle = 0,

        /// <summary>
        /// A single article.
        /// </summary>
        SingleArticle,

        /// <summary>
        /// A configuration.
        /// </summary>
        Configuration,

        /// <summary>
        /// A user article.
        /// See also <see cref="BriteMex.ArticleConversionType.ConvertToUserArticle"/>.
        /// </summary>
        UserArticle,

        /// <summary>
        /// A placeholder.
        /// </summary>
        Placeholder
    }
}
