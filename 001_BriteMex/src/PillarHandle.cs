/*
 * Owning wrapper for a native pillar reference that is released once through EomReleaseInvoker
 * when disposed.
 */
using System;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using pelvitor.room;
using pelvitor.exec;


namespace BriteMex
{
    internal sealed class PillarHandle
        : IDisposable
    {
        private unsafe IPillar* mRef;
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
        /// Pillar.Id reaches the native object through this conversion, which adds no reference and
        /// yields null after Dispose.
        /// </summary>
        public unsafe static implicit operator IPillar*(PillarHandle pHandle)
        {
            return pHandle.mRef;
        }
        public unsafe IPillar* op_MemberSelection()
        {
            return this.mRef;
        }
        /// <summary>
        /// The flag is ignored, so every Dispose path ends in the same release-once logic.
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
    }
}
