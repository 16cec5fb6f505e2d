/*
 * Keeps one native font property reference alive for a FontPropertyValue and lets it go on
 * explicit disposal. The value disposes its base state, then the handle, which releases the
 * pointer and clears it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed unsafe class FontValueHandle : IDisposable
    {
        /// <summary>
        /// The pointer starts null, so a handle disposed before one is stored releases nothing.
        /// </summary>
        public FontValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.IFontValue* mRef;

        /// <summary>
        /// Clearing mRef after the release keeps Dispose idempotent and keeps the accessors from
        /// returning a released pointer.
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
        /// Returns the raw pointer with no reference added; it is null before it is set and after
        /// disposal.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.IFontValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.IFontValue* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class FontPropertyValue : PropertyValue
    {
        private readonly FontValueHandle mFontValue;

        public void Refresh()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // Explicit disposal runs base cleanup and then the handle release in nested finally
            // blocks, while finalization calls only the base class.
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
                        this.mFontValue.Dispose();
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
