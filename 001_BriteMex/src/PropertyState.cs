/*
 * Combinable state bits; None is 0, and Enabled combined with Editable gives 2 + 16 = 18.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Flags]
    [Serializable]
    public enum PropertyState {
        None = 0,
        Null = 1,
        Enabled = 2,
        Hidden = 4,
        /// <summary>
        /// This member cannot be referenced, but value 8 remains assigned to it.
        /// </summary>
        [Obsolete("Transferable flag is no more used. All properties are transferable.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Transferable = 8,
        Editable = 16,
        ReadOnly = 64,
    }
}
