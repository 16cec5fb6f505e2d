/*
 * Owning wrapper for a native glass panel reference; its constructor fills the pointer, and
 * Dispose releases it once.
 */
using System;
using System.Runtime.InteropServices;

using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;

namespace BriteMex
{
    internal sealed class GlassPanelHandle
        : IDisposable
    {
        private unsafe IGlassPanel* mRef;

        /// <summary>
        /// Adopts the pointer without adding a reference; passing null leaves nothing to release
        /// later.
        /// </summary>
        public unsafe GlassPanelHandle(IGlassPanel* pAddress)
        {
            this.mRef = pAddress;
        }

        /// <summary>
        /// Setting the field to null after the release turns a second Dispose into a no-op.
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

        public unsafe IGlassPanel* op_MemberSelection()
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
}
