/*
 * Kind of save operation; Save is 0 and so the default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum SaveMode {
        Save,
        SaveCopy,
        SavePart,
    }
}
