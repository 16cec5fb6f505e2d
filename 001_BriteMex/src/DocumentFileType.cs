namespace BriteMex
{
    /// <summary>
    /// Used when saving the document
    /// <para>
    /// Use the <see cref="DocumentFileFormat"/> enum to describe the actual format output.
    /// </para>
    /// </summary>
    [System.Serializable]
    public enum DocumentFileType
    {
        /// <summary>
        /// Binary Cad-File.
        /// </summary>
        Dwg = 0,

        /// <summary>
        /// Text Cad-File.
        /// </summary>
        Dxf = 1
    }
}
