/*
 * Material categories; members other than Common, Glass and Illuminant cannot be referenced.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    [Serializable]
    public enum MaterialType {
        [Obsolete("Materials are always of a defined type.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Undefined,
        /// <summary>
        /// Numbering counts the obsolete members too: Common is 1, Glass is 2 and Illuminant is 6,
        /// while zero still means Undefined.
        /// </summary>
        Common,
        Glass,
        [Obsolete("Please use MaterialType.Glass instead.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        GlassTranslucent,
        [Obsolete("See Material.Metallic.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        Metal,
        [Obsolete("See Material.Metallic.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        MetalPolished,
        Illuminant,
    }
}
