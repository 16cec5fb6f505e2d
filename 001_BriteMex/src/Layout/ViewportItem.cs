/*
 * Layout page item for a viewport; the constructor passes the owning page and the native item
 * pointer to PageItem.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using hydra.core;
using hydra.geom;
using pelvitor.mdl;

namespace BriteMex.Layout
{
    public class ViewportItem : PageItem
    {
        internal unsafe ViewportItem(Page pPage, IPageItem* pImpl) :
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
                // DisposeItem runs inside try, so the finally block still disposes the PageItem
                // base if item cleanup throws.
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
                // Without explicit disposal only the base is called, and PageItem does nothing
                // when pDisposing is false.
                base.Dispose(false);
            }
        }
    }
}
