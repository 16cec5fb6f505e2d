/*
 * Owns a native text property reference on behalf of TextPropertyValue. The reference is released
 * once, through EomReleaseInvoker, when the value is disposed explicitly; finalization reaches
 * only the base class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    /// <summary>
    /// Holds an ITextValue pointer, which is released through a cast to eom.IUnknown* because the
    /// invoker takes that base type.
    /// </summary>
    internal sealed unsafe class TextValueHandle : IDisposable
    {
        public TextValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.ITextValue* mRef;

        /// <summary>
        /// Nulling the field after release means a second Dispose finds nothing to release.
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
        /// The accessors return the raw pointer with no added reference, and it becomes null once
        /// the handle is disposed.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.ITextValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.ITextValue* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class TextPropertyValue : PropertyValue
    {
        private readonly TextValueHandle mTextValue;

        public void Refresh()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // Dispose(true) disposes base state, then the handle from an inner finally;
            // Dispose(false) calls only the base class.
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
                        this.mTextValue.Dispose();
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
