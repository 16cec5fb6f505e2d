/*
 * Ties one native length property reference to the lifetime of a LengthPropertyValue. The handle
 * releases the reference at most once through EomReleaseInvoker, and the value disposes base state
 * before the handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed unsafe class LengthValueHandle : IDisposable
    {
        /// <summary>
        /// mRef begins null, so the handle is inert until a pointer is stored.
        /// </summary>
        public LengthValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.ILengthValue* mRef;

        /// <summary>
        /// After the release the field is set to null, which makes Dispose idempotent and makes
        /// op_Implicit report null.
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

        ~LengthValueHandle()
        {
            this.Dispose(false);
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
        /// Hands out the stored pointer as is, including null before a reference is set or after
        /// disposal.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.ILengthValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.ILengthValue* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class LengthPropertyValue : PropertyValue
    {
        private readonly LengthValueHandle mLengthValue;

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
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.mLengthValue.Dispose();
                    }
                }
            }
            else
            {
                // On the finalizer path only the base class runs; the handle, another managed
                // object, is not touched, as in the usual dispose pattern.
                base.Dispose(false);
            }
        }
    }
}
