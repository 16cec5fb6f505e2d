/*
 * Stamp page item whose Dispose(true) runs DestroyStamp and then, in a finally block, the base
 * disposal even if that step throws. Dispose(false) calls only the base.
 */
using System;
using IPageItem = pelvitor.mdl.IPageItem;

namespace BriteMex.Layout
{
    public class StampItem : PageItem
    {
        internal unsafe StampItem(Page pPage, IPageItem* pImpl) : base(pPage, pImpl) { }

        private void DestroyStamp() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(System.Boolean pDisposing) {
            if (pDisposing) {
                try { DestroyStamp(); } finally { base.Dispose(true); }
            } else {
                base.Dispose(false);
            } 
        }
    }
}
