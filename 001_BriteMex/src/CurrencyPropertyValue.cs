/*
 * Wraps a native currency property reference. CurrencyValueHandle owns the pointer and releases it
 * at most once, and CurrencyPropertyValue releases that handle after base cleanup when disposed
 * explicitly, not on the finalizer path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed unsafe class CurrencyValueHandle : IDisposable
    {
        /// <summary>
        /// There is no pointer at construction, so disposing early does nothing.
        /// </summary>
        public CurrencyValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.ICurrencyValue* mRef;

        /// <summary>
        /// Reads the field once, releases through the generic IUnknown cast, then clears it, so
        /// repeated calls fall through the null check.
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
        /// Give back the stored pointer without adding a reference, so callers must not keep it
        /// past Dispose.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.ICurrencyValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.ICurrencyValue* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class CurrencyPropertyValue : PropertyValue
    {
        private readonly CurrencyValueHandle mCurrencyValue;

        public void Refresh()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // The handle release sits in a finally after base.Dispose(true), so it runs whether or
            // not the base cleanup throws.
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
                        this.mCurrencyValue.Dispose();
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
