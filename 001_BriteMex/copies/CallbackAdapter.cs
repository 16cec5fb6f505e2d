// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/CallbackAdapter.cs.

// The built copy: src/BriteMex.Renderer.IVectorRenderer.EoRenderer.cs:9-45
namespace BriteMex {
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
}

// The built copy: src/BriteMex.Renderer.IVectorRenderer.EoRenderer.cs:46-87
namespace BriteMex {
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
}
