namespace BriteMex
{
    /// <summary>
    /// Parameters for the Off export.
    /// </summary>
    [System.Serializable]
    public struct ExportOffParams
    {
        public string Block;
        public AcisQuality AcisQuality;
        public bool DuplicateDoubleSided;
    }
}
