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
    internal sealed partial class RenderCallbackHandle
        : IDisposable
    {
        private unsafe global::pelvitor.render.IRenderCallback* mRef;

        private unsafe void Release()
        {
            var reference = this.mRef;
            if (reference != null)
            {
                EomReleaseInvoker.InvokeRelease((global::pelvitor.eom.IUnknown*)reference);
                this.mRef = null;
            }
        }

        /// <summary>
        /// Returns the stored pointer without adding a reference, so the handle stays the owner and
        /// the pointer is only usable until Dispose. A null handle throws NullReferenceException
        /// here.
        /// </summary>
        public unsafe static implicit operator global::pelvitor.render.IRenderCallback*(RenderCallbackHandle pHandle)
        {
            return pHandle.mRef;
        }
        public unsafe global::pelvitor.render.IRenderCallback* op_MemberSelection()
        {
            return this.mRef;
        }
        public unsafe global::pelvitor.render.IRenderCallback* GetHandle()
        {
            return this.mRef;
        }
        protected void Dispose([MarshalAs(UnmanagedType.U1)]bool @__explicit)
        {
            this.Release();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal sealed class FreeImageHandle
        : IDisposable
    {
        private unsafe FreeImage* mRef;

        public unsafe FreeImageHandle()
        {
            this.mRef = null;
        }

        private unsafe void Release()
        {
            var reference = this.mRef;
            if (reference != null)
            {
                EomReleaseInvoker.InvokeRelease((global::pelvitor.eom.IUnknown*)reference);
                this.mRef = null;
            }
        }

        public unsafe FreeImage* op_MemberSelection()
        {
            return this.mRef;
        }
        /// <summary>
        /// Compares raw addresses only; after Dispose the field is null, so comparing against null
        /// yields false.
        /// </summary>
        public unsafe bool op_Inequality(FreeImage* pRhs)
        {
            return this.mRef != pRhs;
        }
        public unsafe FreeImage* GetHandle()
        {
            return this.mRef;
        }
        protected void Dispose([MarshalAs(UnmanagedType.U1)]bool @__explicit)
        {
            this.Release();
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A helper class that creates a x3gx IRenderCallback that calls back into C#.
    /// This base does some framebuffer handling.
    /// </summary>
    internal class ManagedRenderCallbackAdapter : IRenderCallback, IDisposable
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
