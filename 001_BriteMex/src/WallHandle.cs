/*
 * Owning wrapper for a native wall reference that is released at most once when the handle is
 * disposed.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class WallHandle
        : IDisposable
    {
        private unsafe IWall* mRef;

        /// <summary>
        /// Returns the pointer without adding a reference; after Dispose it returns null, and a
        /// null handle throws NullReferenceException.
        /// </summary>
        public unsafe static implicit operator IWall*(WallHandle pHandle)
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
        public unsafe IWall* op_MemberSelection()
        {
            return this.mRef;
        }
        /// <summary>
        /// Clearing the field after the release keeps a repeated Dispose from releasing the
        /// reference twice.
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
