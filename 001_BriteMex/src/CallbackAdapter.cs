/*
 * Wraps two native references, a render callback and a FreeImage, and adds an adapter that holds
 * both. Each handle keeps one raw pointer and releases it at most once: Release copies the field,
 * releases it through EomReleaseInvoker when it is non-null, then clears it, so a second Dispose
 * does nothing. The adapter hands its callback pointer out through GetImpl. On Dispose it clears
 * the callback, then disposes the framebuffer handle and then the callback handle.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.render;
using pelvitor.img;
using pelvitor.exec;

namespace BriteMex
{


    /// <summary>
    /// A helper class that creates a x3gx IRenderCallback that calls back into C#.
    /// This base does some framebuffer handling.
    /// </summary>
    internal partial class ManagedRenderCallbackAdapter : IRenderCallback, IDisposable
    {
        private int mNumSteps;
        
        private readonly RenderCallbackHandle mImpl;
        private readonly FreeImageHandle mFramebuffer;
        private byte[] mSrcFramebuffer;

        private unsafe void ReleaseImpl()
        {
            this.mImpl.op_Assign(null);
        }

        /// <summary>
        /// Empty by default, so a finished render, with or without an error, triggers nothing
        /// unless a derived adapter overrides this method.
        /// </summary>
        public virtual void FinishedRendering(bool pError)
        {

        }

        public unsafe global::pelvitor.render.IRenderCallback* GetImpl()
        {
            return this.mImpl;
        }

        /// <summary>
        /// With disposing false nothing is released. The nested finally blocks make sure the
        /// framebuffer handle and then the callback handle are disposed even if an earlier step
        /// throws.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseImpl();
                }
                finally
                {
                    try
                    {
                        this.mFramebuffer.Dispose();
                    }
                    finally
                    {
                        this.mImpl.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
