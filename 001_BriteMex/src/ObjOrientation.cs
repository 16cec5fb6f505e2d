/*
 * Up axis for OBJ export; Z_Up is 0 and therefore the default.
 */
using System;

namespace BriteMex {
    [Serializable]
    public enum ObjOrientation {
        Z_Up,
        Y_Up,
    }
}
