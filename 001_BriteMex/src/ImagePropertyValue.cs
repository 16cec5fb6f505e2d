/*
 * Ties a native image property reference to ImagePropertyValue. ImageValueHandle owns the pointer,
 * exposes it through two accessors and GetValue, and releases it once. On explicit disposal the
 * value disposes base state before the handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed unsafe class ImageValueHandle : IDisposable
    {
        /// <summary>
        /// Starts with no pointer, so Dispose before assignment does nothing.
        /// </summary>
        public ImageValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.IImageValue* mRef;

        /// <summary>
        /// Release then clear: the null check and the cleared field together stop a double release.
        /// </summary>
        private void DisposeCore()
        {
            var p = this.mRef;
            if (p != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)p);
                this.mRef = null;
            }
        }

        private void FinalizeCore()
        {
            this.DisposeCore();
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            if (pDisposing)
            {
                this.DisposeCore();
            }
            else
            {
                this.DisposeCore();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Neither accessor adds a reference, and both return null after Dispose.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.IImageValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.IImageValue* op_MemberSelection()
        {
            return this.mRef;
        }

        /// <summary>
        /// Returns the same pointer as op_Implicit under a plain method name, with no reference
        /// added.
        /// </summary>
        public pelvitor.prop.IImageValue* GetValue()
        {
            return this.mRef;
        }
    }

    public partial class ImagePropertyValue : PropertyValue
    {
        private readonly ImageValueHandle mImageValue;

        public void Refresh()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            if (pDisposing)
            {
                try
                {
                }
                finally
                {
                    // Base cleanup comes first. The handle release is in the inner finally, so it
                    // still runs if base.Dispose(true) throws.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.mImageValue.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
