/*
 * Base wrapper for an item on a layout page; it holds the native page-item pointer and its owning
 * Page. An explicit Dispose calls aqjp, and derived items run their own cleanup first and then
 * reach this method.
 */
using System;
using System.Runtime.InteropServices;
using pelvitor.mdl;

namespace BriteMex.Layout
{
    public partial class PageItem : IDisposable
    {
        private unsafe pelvitor.mdl.IPageItem* mImpl;

        private Page mPage;
        internal unsafe pelvitor.mdl.IPageItem* GetBaseImpl()
        {
            return mImpl;
        }

        internal Page GetPage()
        {
            return mPage;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            if (pDisposing)
            {
                aqjp();
            }
        }

        public void Dispose()

        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
