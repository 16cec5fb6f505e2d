/*
 * Wraps a native layout page pointer together with the LayoutManager it belongs to, and follows
 * the standard dispose pattern, calling aqjs only on explicit disposal.
 */
using System;
using System.Runtime.InteropServices;
using pelvitor.mdl;

namespace BriteMex.Layout
{
    public partial class Page : IDisposable
    {
        private unsafe pelvitor.mdl.IPage* mImpl;

        private LayoutManager mLayout;


        internal unsafe pelvitor.mdl.IPage* GetImpl()
        {
            return mImpl;
        }

        internal LayoutManager GetLayout()
        {
            return mLayout;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // This branch is skipped when pDisposing is false, so nothing is released outside an
            // explicit Dispose call.
            if (pDisposing)
            {
                aqjs();
            }
        }

        public void Dispose()

        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
