/*
 * Couples a native choice property reference with ChoicePropertyValue disposal. ChoiceValueHandle
 * keeps the single pointer and gives it back through two accessors. Disposing the value runs base
 * cleanup and then releases the handle's reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed unsafe class ChoiceValueHandle : IDisposable
    {
        /// <summary>
        /// Begins empty, so until a pointer is stored, Dispose skips the release.
        /// </summary>
        public ChoiceValueHandle()
        {
            this.mRef = null;
        }

        private pelvitor.prop.IChoiceValue* mRef;

        /// <summary>
        /// The pointer is read once into a local, released, and the field cleared, so no later call
        /// reuses or re-releases it.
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
        /// Return the pointer as stored, without adding a reference; the result is null after
        /// Dispose.
        /// </summary>
        [SpecialName]
        public pelvitor.prop.IChoiceValue* op_Implicit()
        {
            return this.mRef;
        }

        [SpecialName]
        public pelvitor.prop.IChoiceValue* op_MemberSelection()
        {
            return this.mRef;
        }
    }

    public partial class ChoicePropertyValue : PropertyValue
    {
        private readonly ChoiceValueHandle mChoiceValue;

        public void Refresh()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // On explicit disposal the base goes first, then the handle in nested finally blocks,
            // so an exception from the base class does not skip the release.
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
                        this.mChoiceValue.Dispose();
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
