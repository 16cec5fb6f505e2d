namespace BriteMex
{
    /// <summary>
    /// Describes an Fbx file format.
    /// </summary>
    [System.Serializable]
    public struct FbxFormatDescription
    {
        /// <summary>
        /// The file extension.
        /// </summary>
        public string Extension;

        /// <summary>
        /// The format description.
        /// </summary>
        public string Description;
    }
}
