/*
 * Combinable property state bits, one per state; for example, Enabled combined with Editable
 * equals 0x12.
 */
using System;

namespace BriteMex
{
    [Serializable]
    [Flags]
    public enum PropertyStates
    {
        Null = 0x01,
        Enabled = 0x02,
        Hidden = 0x04,
        Transferable = 0x08,
        Editable = 0x10
    }
}
