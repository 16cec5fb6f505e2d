/*
 * Owning wrapper for a native window reference that takes the pointer in its constructor and
 * releases it once on Dispose.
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
    internal sealed class WindowHandle
        : IDisposable
    {
        private unsafe IWindow* mRef;

        /// <summary>
        /// Adds no reference here, so the handle adopts the caller's reference. A null pointer
        /// leaves Dispose with nothing to do.
        /// </summary>
        public unsafe WindowHandle(IWindow* pAddress)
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
        /// Clearing the field after the release prevents a double release.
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

        public unsafe IWindow* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
