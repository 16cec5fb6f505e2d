namespace BriteMex
{
    using System.ComponentModel;

    /// <summary>
    /// A hyperlink that is set on a scene graph item.
    /// </summary>
    [System.Serializable]
    public struct Hyperlink
    {
        /// <summary>
        /// Gets or sets the hyperlink information.
        /// </summary>
        public string Name;

        /// <summary>
        /// Gets or sets the hyperlink description.
        /// </summary>
        public string Description;

        /// <summary>
        /// Gets or sets the hyperlink locations.
        /// </summary>
        public string Sublocation;

        /// <summary>
        /// Internal validity flag.
        /// </summary>
        internal bool Valid;
    }
}
