/*
 * Owning wrapper for a native opening reference; Opening uses it to hold its opening-specific
 * interface.
 */
using System;
using System.Runtime.InteropServices;

using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;
using pelvitor.mdl;
using pelvitor.math;


namespace BriteMex
{
    internal sealed class OpeningHandle
        : IDisposable
    {
        private unsafe IOpening* mRef;

        /// <summary>
        /// Stores the pointer as is, so the handle now owns one reference and releases it in
        /// Release.
        /// </summary>
        public unsafe OpeningHandle(IOpening* pAddress)
        {
            this.mRef = pAddress;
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
        /// <summary>
        /// Releases at most once, because the field is cleared afterwards.
        /// </summary>
        private unsafe void Release()
        {
            var reference = this.mRef;
            if (reference != null)
            {
                EomReleaseInvoker.InvokeRelease((global::pelvitor.eom.IUnknown*)reference);
                this.mRef = null;
            }
        }
    }
}
