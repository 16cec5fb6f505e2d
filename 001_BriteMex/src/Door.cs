/*
 * Owning wrappers for the two native references behind a door: its door interface and its wall
 * element interface. Each releases its pointer through EomReleaseInvoker once and then clears it,
 * so repeated Dispose calls have no further effect.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;


namespace BriteMex
{
    internal sealed class DoorHandle
        : IDisposable
    {
        private unsafe IDoor* mRef;
        /// <summary>
        /// Keeps the given pointer without adding a reference, taking over one reference from the
        /// caller; Door creates one of these per instance.
        /// </summary>
        public unsafe DoorHandle(IDoor* pAddress)
        {
            this.mRef = pAddress;
        }
        private unsafe void Release()
        {
            var refer = this.mRef;
            if (refer != null)
            {
                EomReleaseInvoker.InvokeRelease((global::pelvitor.eom.IUnknown*)refer);
                this.mRef = null;
            }
        }
        public unsafe IDoor* op_MemberSelection()
        {
            return this.mRef;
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
    }

    /// <summary>
    /// Applies the same release-once rule to the generic wall element interface, which callers
    /// reach as a raw pointer through the implicit conversion.
    /// </summary>
    internal sealed class WallElementHandle
        : IDisposable
    {
        private unsafe IWallElement* mRef;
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
        /// Adds no reference, so the pointer stays owned by the handle and is null once the handle
        /// has been disposed.
        /// </summary>
        public unsafe static implicit operator IWallElement*(WallElementHandle pHandle)
        {
            return pHandle.mRef;
        }
        public unsafe IWallElement* op_MemberSelection()
        {
            return this.mRef;
        }
    }
}
