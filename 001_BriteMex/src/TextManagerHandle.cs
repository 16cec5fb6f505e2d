/*
 * Owns a native text-manager interface pointer and releases it through EomReleaseInvoker on
 * Dispose. Nulling the field afterwards makes a second Dispose do nothing.
 */
using System;
using ITextManager2 = brametra.eai.basket.ITextManager2;
using Debug = System.Diagnostics.Debug;

namespace BriteMex
{
    sealed unsafe class TextManagerHandle : IDisposable
    {
        ITextManager2* mRef;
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
        /// Returns the stored pointer without a reference of its own, so it is invalid once the
        /// handle is disposed.
        /// </summary>
        public ITextManager2* op_Implicit() { return this.mRef; }
        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
    }
}
