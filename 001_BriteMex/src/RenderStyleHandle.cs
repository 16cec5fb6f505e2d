/*
 * Owns a native render-style interface pointer and releases it through EomReleaseInvoker when
 * disposed, then nulls the field so a second Dispose does nothing. op_Implicit and
 * op_MemberSelection return the same pointer without taking a reference of their own.
 */
using System;
using IRenderStyle = pelvitor.render.IRenderStyle;

namespace BriteMex
{
    sealed unsafe partial class RenderStyleHandle : IDisposable
    {
        pelvitor.render.IRenderStyle* mRef;
        private void Release()
        {
            var rawPtr = this.mRef;
            if (rawPtr != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)rawPtr);
                this.mRef = null;
            }
        }
        private void ReleaseOnFinalize() { Release(); }
        public pelvitor.render.IRenderStyle* op_Implicit() { return this.mRef; }
        public pelvitor.render.IRenderStyle* op_MemberSelection() { return this.mRef; }
        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
    }
}
