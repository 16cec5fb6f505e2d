/*
 * Viewport page item whose Dispose(true) runs DestroyViewport and then, in a finally block, the
 * base disposal even if that step throws. Dispose(false) calls only the base.
 */
using System;
using pelvitor.mdl;

namespace BriteMex.Layout
{
    public class ViewportItem : PageItem
    {
        internal unsafe ViewportItem(Page pPage, IPageItem* pImpl) : base(pPage, pImpl) {}

        private void DestroyViewport() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(System.Boolean pDisposing) {
            if (pDisposing) {
                try { DestroyViewport(); } finally { base.Dispose(true); }
            } else {
                base.Dispose(false);
            }
        }
    }
}
