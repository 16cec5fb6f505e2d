/*
 * Owning wrapper for a native room module reference; RoomSettings uses it to keep the module
 * pointer it receives.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.eom;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class RoomModuleHandle
        : IDisposable
    {
        private unsafe IRoomModule* mRef;

        /// <summary>
        /// Takes the pointer as given without adding a reference, so the handle becomes responsible
        /// for one release. With null, Dispose has nothing to release.
        /// </summary>
        public unsafe RoomModuleHandle(IRoomModule* pAddress)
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
        /// Returns the raw pointer for native calls; the pointer does not outlive the handle's
        /// Dispose.
        /// </summary>
        public unsafe static implicit operator IRoomModule*(RoomModuleHandle pHandle)
        {
            return pHandle.mRef;
        }
        public unsafe IRoomModule* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
