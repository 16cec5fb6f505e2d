namespace BriteMex
{
    using System;

    /// <summary>
    /// Determines how the basket is generated.
    /// </summary>
    [Flags]
    [System.Serializable]
    public enum BasketGenerationFlags
    {
        /// <summary>
        /// Generates a basket with the selected articles/sets only.
        /// </summary>
        SelectionOnly = 0x0001,

        /// <summary>
        /// Summarizes all account of identical article/set/user
        /// articles in the basket.
        /// </summary>
        Summarize = 0x0002,

        /// <summary>
        /// Generates the basket in direct mode.
        /// </summary>
        DirectMode = 0x0004,

        /// <summary>
        /// Splits set composites into their children.
        /// </summary>
        SplitComposites = 0x0008,

        /// <summary>
        /// This flag can be used to make the plugin update the catalog and layout
        /// images of every basket article. It is not required for these images to
        /// be up-to-date in order to request baskets, so you might want to skip the
        /// preparation to get faster responses.
        /// </summary>
        PrepareCatalogImages = 0x0010,

        /// <summary>
        /// This flag can be used to make the plugin generate images of the basket
        /// articles. It is not required for these images to be up-to-date in order
        /// to request baskets, so you might want to skip the preparation to get
        /// faster responses.
        /// </summary>
        PrepareGeneratedImages = 0x0020,

        /// <summary>
        /// This flag will instruct the basket generation facility
        /// to ignore folders that do not contain any articles or
        /// sets.
        /// </summary>
        IgnoreEmptyFolders = 0x0040,

        /// <summary>
        /// Leaves out the articles whose quantity is not greater than zero.
        /// </summary>
        OnlyQuantitiesGreaterZero = 0x0080,

        /// <summary>
        /// Lists the content (the sub-articles) of sets and configurations below them.
        /// </summary>
        WithContent = 0x0100,

        /// <summary>
        /// Collects for every basket id whether it is a model, its folder and its entity.
        /// </summary>
        Models = 0x0200,

        /// <summary>
        /// No flag set.
        /// </summary>
        None = 0x0000,

        /// <summary>
        /// Same as <see cref="None"/>.
        /// </summary>
        NoFlags = None,

        /// <summary>
        /// Same as <see cref="SelectionOnly"/>.
        /// </summary>
        OnlySelection = SelectionOnly,

        /// <summary>
        /// Same as <see cref="Summarize"/>.
        /// </summary>
        BuildSum = Summarize,

        /// <summary>
        /// Same as <see cref="SplitComposites"/>.
        /// </summary>
        SplitConfigurations = SplitComposites
    }
}
