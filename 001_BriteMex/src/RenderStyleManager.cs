/*
 * Obsolete wrapper that forwards each call to a RenderStyleManager. The Obsolete error flag makes
 * any use a compile error, and EditorBrowsable hides it from code completion.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using pelvitor.mdl;
using pelvitor.render;

namespace BriteMex
{

    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Please use class RenderStyleManager.", true)]
    public sealed class IRenderStyleManager
    {
        private RenderStyleManager mImpl;
        internal IRenderStyleManager(RenderStyleManager pImpl) { mImpl = pImpl; }

        internal ReadOnlyCollection<IRenderStyle> GetAllRenderStyles()
        {
            // Copies the styles into a new list before wrapping it read-only, so callers get a
            // snapshot they cannot change.
            return (new System.Collections.Generic.List<IRenderStyle>(mImpl.GetAllRenderStyles())).AsReadOnly();
        }

        internal IRenderStyle GetRenderStyle(System.String pName) { return mImpl.GetRenderStyle(pName); }

        internal IRenderStyle CreateRenderStyle(System.String pName) { return mImpl.CreateRenderStyle(pName); }

        internal void DeleteRenderStyle(IRenderStyle pStyle) { mImpl.DeleteRenderStyle(pStyle); }
    }
}
