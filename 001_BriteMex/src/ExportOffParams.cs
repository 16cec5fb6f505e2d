/*
 * Options for OFF export: Block name, tessellation quality and double-sided face duplication.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct ExportOffParams {
        public string Block;
        public AcisQuality AcisQuality;
        public bool DuplicateDoubleSided;
    }
}
