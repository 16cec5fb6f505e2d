/*
 * Owning wrapper for a native IPolyWall reference that Dispose releases through EomReleaseInvoker.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class PolyWallHandle
        : IDisposable
    {
        private unsafe IPolyWall* mRef;
        /// <summary>
        /// Copying the field to a local first means the release and the clearing both act on the
        /// value read once. After the field is cleared, later calls see null and do nothing.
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

        /// <summary>
        /// Returns a borrowed pointer that adds no reference, so callers must not release it.
        /// </summary>
        public unsafe static implicit operator IPolyWall*(PolyWallHandle pHandle)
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
        public unsafe IPolyWall* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
