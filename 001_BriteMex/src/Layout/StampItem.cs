/*
 * Layout page item for a stamp; it mirrors ViewportItem, passing the owning page and the native
 * item pointer to PageItem.
 */
using System.Runtime.ExceptionServices;
using hydra.core;
using hydra.geom;
using pelvitor.mdl;
using System.Runtime.InteropServices;

namespace BriteMex.Layout
{
    public class StampItem : PageItem
    {
        internal unsafe StampItem(Page pPage, IPageItem* pImpl) :
            base(pPage, pImpl)
        { }

        private void DisposeItem()
        {
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            if (pDisposing)
            {
                // The finally block makes sure PageItem's cleanup runs even when DisposeItem
                // fails.
                try
                {
                    DisposeItem();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // With pDisposing false the base method is reached directly, and it releases
                // nothing.
                base.Dispose(false);
            }
        }
    }
}
