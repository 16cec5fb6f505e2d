/*
 * Holds a native double-valued property reference in a small owning handle and releases it when
 * the owning DoublePropertyValue is disposed. The handle is the only holder of the pointer, and
 * the property value disposes its base state first and the handle last.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    /// <summary>
    /// Starts with a null pointer, so disposing before any reference is stored does nothing.
    /// </summary>
    internal sealed unsafe class DoubleValueHandle : IDisposable
    {
        public DoubleValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.IDoubleValue* mRef;

        /// <summary>
        /// Releases through the generic IUnknown cast, then nulls the field so repeated Dispose
        /// calls never release twice.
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
        /// Both accessors return the raw pointer without adding a reference, and both give null
        /// after Dispose.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.IDoubleValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.IDoubleValue* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class DoublePropertyValue : PropertyValue
    {
        private readonly DoubleValueHandle mDoubleValue;

        public void Refresh()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // Base state goes first. The handle is released from the outer finally, so the native
            // reference is let go even if base.Dispose throws.
            if (pDisposing)
            {
                try
                {
                    try
                    {
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                finally
                {
                    this.mDoubleValue.Dispose();
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
