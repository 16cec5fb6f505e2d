/*
 * Wraps a native colour property reference in an owning handle whose single reference is dropped
 * when ColorPropertyValue is disposed. The value's Dispose runs the base class cleanup before
 * releasing the handle, and skips the handle entirely on the finalizer path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed unsafe class ColorValueHandle : IDisposable
    {
        /// <summary>
        /// A fresh handle owns nothing until mRef is set, so Dispose on it does nothing.
        /// </summary>
        public ColorValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.IColor3Value* mRef;

        private void DisposeCore()
        {
            // The steps are copy, test, release, then clear; clearing keeps a second Dispose from
            // releasing the same pointer again.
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
        /// No reference count is added, so holders of this pointer must stop using it once the
        /// handle is disposed.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.IColor3Value* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.IColor3Value* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class ColorPropertyValue : PropertyValue
    {
        private readonly ColorValueHandle mColorValue;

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
                    try
                    {
                        // This runs inside the outer finally, and the handle release sits in its
                        // own finally, so the release happens even if the base cleanup throws.
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.mColorValue.Dispose();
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
