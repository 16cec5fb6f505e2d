/*
 * Manages a native area property reference. AreaValueHandle owns and releases the pointer, and
 * when AreaPropertyValue is disposed explicitly it releases the handle after its base class has
 * cleaned up.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    /// <summary>
    /// Sealed owner of one IAreaValue pointer, with release going through the shared
    /// EomReleaseInvoker.
    /// </summary>
    internal sealed unsafe class AreaValueHandle : IDisposable
    {
        public AreaValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.IAreaValue* mRef;

        /// <summary>
        /// Null-checks before releasing, so a handle that never received a pointer, or was already
        /// disposed, skips the release call.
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
        /// Both accessors return the same raw pointer without adding a reference.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.IAreaValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.IAreaValue* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class AreaPropertyValue : PropertyValue
    {
        private readonly AreaValueHandle mAreaValue;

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
                        // Base cleanup runs before the handle release, and a throw from
                        // base.Dispose still reaches the finally that disposes mAreaValue.
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.mAreaValue.Dispose();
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
