/*
 * Owning wrapper for one native room splitter reference. It is released at most once, because
 * Release clears the field after releasing it.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class RoomSplitterHandle
        : IDisposable
    {
        private unsafe IRoomSplitter* mRef;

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
        /// Hands out the raw pointer without adding a reference, so it is only valid while the
        /// handle is undisposed. RoomSplitter reaches its native object through this conversion.
        /// </summary>
        public unsafe static implicit operator IRoomSplitter*(RoomSplitterHandle pHandle)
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
        public unsafe IRoomSplitter* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
