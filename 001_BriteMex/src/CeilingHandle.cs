/*
 * Owning wrapper for a native ceiling reference. Dispose releases it through EomReleaseInvoker and
 * clears the field, so repeated calls release it only once.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class CeilingHandle
        : IDisposable
    {
        private unsafe ICeiling* mRef;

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
        /// Returns the raw pointer without adding a reference, and the handle remains the owner. A
        /// null handle throws NullReferenceException.
        /// </summary>
        public unsafe static implicit operator ICeiling*(CeilingHandle pHandle)
        {
            return pHandle.mRef;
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
        public unsafe ICeiling* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
