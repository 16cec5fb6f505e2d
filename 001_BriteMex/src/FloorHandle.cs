/*
 * Owning wrapper for a native floor reference that is released through EomReleaseInvoker on
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class FloorHandle
        : IDisposable
    {
        private unsafe IFloor* mRef;

        /// <summary>
        /// The flag is not consulted, so both calling paths release the reference.
        /// </summary>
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
        /// Reads the pointer into a local, releases it when non-null and then sets the field to
        /// null, so a second Dispose finds null and skips the release.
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

        public unsafe static implicit operator IFloor*(FloorHandle pHandle)
        {
            return pHandle.mRef;
        }
        public unsafe IFloor* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
