/*
 * Options for Egm export: a Block name and a string-to-string LayerMapping dictionary.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct ExportEgmParams {
        public string Block;
        public System.Collections.Generic.Dictionary<string, string> LayerMapping;
    }
}
