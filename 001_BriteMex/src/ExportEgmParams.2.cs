namespace BriteMex
{
    using System.Collections.Generic;

    /// <summary>
    /// Parameters for the Egm export.
    /// </summary>
    [System.Serializable]
    public struct ExportEgmParams
    {
        public string Block;
        public Dictionary<string, string> LayerMapping;
    }
}
