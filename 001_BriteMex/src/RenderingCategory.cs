/*
 * Flags for real-time and offline rendering; All is 3, with both bits set.
 */
using System;

namespace BriteMex {
    [Flags]
    [Serializable]
    public enum RenderingCategory {
        Realtime = 1,
        Offline = 2,
        All = 3,
    }
}
