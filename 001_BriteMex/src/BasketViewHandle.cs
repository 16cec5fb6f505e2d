/*
 * Owns a native basket-view interface pointer and releases it through EomReleaseInvoker on
 * Dispose. Clearing the field after the release makes repeated disposal harmless.
 */
using System;
using IBasketView = brametra.eai.basket.IBasketView;
using Debug = System.Diagnostics.Debug;

namespace BriteMex
{
    sealed unsafe class BasketViewHandle : IDisposable
    {
        IBasketView* mRef;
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
        public IBasketView* op_MemberSelection() { return this.mRef; }
        /// <summary>
        /// Compares addresses only, so passing null gives true for a handle that holds nothing or
        /// was disposed.
        /// </summary>
        public bool op_Equality(IBasketView* pRhs) { return mRef == pRhs; }
        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
    }
}
