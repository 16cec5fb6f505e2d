/*
 * Owning wrapper for a native wall manager reference that takes over the pointer passed to its
 * constructor and releases it once on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class WallManagerHandle
        : IDisposable
    {
        private unsafe IWallManager* mRef;

        /// <summary>
        /// Stores the pointer without adding a reference, so the handle takes over one reference
        /// from the caller. A null pointer is accepted, and Dispose then does nothing.
        /// </summary>
        public unsafe WallManagerHandle(IWallManager* pAddress)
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

        public unsafe IWallManager* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
