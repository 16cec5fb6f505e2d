/*
 * Options for saving a block: file format, clearing materials and layers, resolving block
 * references, and a string-to-string layer mapping.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct SaveBlockParams {
        public BriteMex.DocumentFileFormat Format;
        public bool ClearMaterials;
        public bool ClearLayers;
        public bool ResolveBlockRefs;
        public System.Collections.Generic.Dictionary<string, string> LayerMapping;
    }
}
