/*
 * Pairs a file Extension string with a readable Description for one FBX format.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct FbxFormatDescription {
        public string Extension;
        public string Description;
    }
}
