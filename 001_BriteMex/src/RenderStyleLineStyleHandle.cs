/*
 * Owns a native render-style line-style interface pointer and releases it through
 * EomReleaseInvoker on Dispose. Nulling the field afterwards makes repeated disposal harmless.
 */
using System;
using IRenderStyleLineStyle = pelvitor.render.IRenderStyleLineStyle;

namespace BriteMex
{
    sealed unsafe class RenderStyleLineStyleHandle : IDisposable
    {
        IRenderStyleLineStyle* mRef;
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
        /// <summary>
        /// The returned pointer stays owned by this handle and is invalid once it is disposed.
        /// </summary>
        public IRenderStyleLineStyle* op_MemberSelection() { return this.mRef; }
        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
    }
}
