/*
 * Old light usage enum replaced by RenderingCategory; its error-level Obsolete makes any use fail
 * to compile.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Serializable]
    [Obsolete("Please use enum RenderingCategory.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum LightActivity {
        Realtime,
        Rendering,
        RealtimeRendering,
    }
}
