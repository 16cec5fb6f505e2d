/*
 * Owns a native folder-model interface pointer and releases it through EomReleaseInvoker on
 * Dispose, nulling the field so repeated calls do nothing.
 */
using System;
using IACFolderModel3 = brametra.fandc.basket.IACFolderModel3;
using Debug = System.Diagnostics.Debug;

namespace BriteMex
{
    sealed unsafe class FolderModelHandle : IDisposable
    {
        IACFolderModel3* mRef;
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
        /// The returned pointer belongs to this handle and is released with it, so callers must not
        /// keep it past Dispose.
        /// </summary>
        public IACFolderModel3* op_MemberSelection() { return this.mRef; }
        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
    }
}
