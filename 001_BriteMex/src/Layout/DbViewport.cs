/*
 * Declares the viewport entity, which holds a native page-item pointer and a render-style manager,
 * plus a deprecated Title property that is hidden and blocked at compile time.
 */
using System;
using System.ComponentModel;
using pelvitor.mdl;
using pelvitor.render;

namespace BriteMex.Layout
{
    public sealed class DbViewport : DbEntity
    {
        private unsafe pelvitor.mdl.IPageItem* mNativeItem;

        private RenderStyleManager mStyleManager;

        /// <summary>
        /// The title of this viewport.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use a DbText element instead.", true)]
        public string Title
        {
            get { return ""; }
            // The setter discards the assigned value.
            set { }
        }
    }
}
