namespace BriteMex
{
    /// <summary>
    /// Defines the type of the basket item.
    /// </summary>
    [System.Serializable]
    public enum BasketItemType
    {
        /// <summary>
        /// Unknown type - probably an error
        /// </summary>
        UnknownItem = 0,

        /// <summary>
        /// A basket folder.
        /// </summary>
        Folder = 1,

        /// <summary>
        /// An article.
        /// </summary>
        Article,

        /// <summary>
        /// A set of articles.
        /// </summary>
        SetArticle,

        /// <summary>
        /// A user article (3d object not taken from inventory but placed
        /// by the user).
        /// </summary>
        UserArticle,

        /// <summary>
        /// A normal article: same as <see cref="Article"/>.
        /// </summary>
        Normal = Article,

        /// <summary>
        /// A set summarizing its articles: same as <see cref="SetArticle"/>.
        /// </summary>
        Summary = SetArticle,

        /// <summary>
        /// An article added by the user rather than taken from the inventory: same as
        /// <see cref="UserArticle"/>.
        /// </summary>
        AdditionalArticle = UserArticle,
    }
}
