/*
 * Owns a native drawable interface pointer. Release hands it to EomReleaseInvoker and nulls the
 * field, so Dispose can run more than once without a second release.
 */
using System;
using pelvitor.pelvitor2xb;

namespace BriteMex
{
    sealed unsafe class DrawableHandle : IDisposable
    {
        IEdwgDrawable* mRef;
        private void Release()
        {
            var rawPtr = this.mRef;
            if (rawPtr != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)rawPtr);
                this.mRef = null;
            }
        }
        private void ReleaseOnFinalize() { Release(); }
        /// <summary>
        /// Returns the stored pointer while the handle keeps ownership, so do not use it after
        /// Dispose.
        /// </summary>
        public IEdwgDrawable* op_Implicit() { return this.mRef; }
        public IEdwgDrawable* op_MemberSelection() { return this.mRef; }
        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
    }
}
