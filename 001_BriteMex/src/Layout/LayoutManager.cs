/*
 * Wraps the native layout manager pointer and keeps the RenderStyleManager that assembly code
 * reaches through GetRenderStyles. Disposal follows the same pattern as Page.
 */
using System;
using System.Xaml;
using hydra.core;
using hydra.geom;
using pelvitor.mdl;
using System.Runtime.InteropServices;

namespace BriteMex.Layout
{
    public partial class LayoutManager : IDisposable
    {
        private unsafe pelvitor.mdl.ILayoutManager* mImpl;

        private RenderStyleManager mRenderStyles;


        internal RenderStyleManager GetRenderStyles()
        {
            return mRenderStyles;
        }

        internal unsafe pelvitor.mdl.ILayoutManager* GetImpl()
        {
            return mImpl;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // Only an explicit Dispose reaches aqjt; the parameterless Dispose then suppresses
            // finalization.
            if (pDisposing)
            {
                aqjt();
            }
        }

        public void Dispose()

        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
