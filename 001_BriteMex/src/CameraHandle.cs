using ICamera = pelvitor.util.ICamera;
using System;
using Debug = System.Diagnostics.Debug;

namespace BriteMex
{
    sealed unsafe class CameraHandle : IDisposable
    {
        ICamera* mRef;

        public CameraHandle()
        {
            mRef = null;
        }

        private void Release()
        {
            var rawPtr = mRef;
            if (rawPtr != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)rawPtr);
                mRef = null;
            }
        }

        private void ReleaseOnFinalize() { Release(); }

        public ICamera* op_MemberSelection() { return mRef; }

        public ICamera* GetCamera() { return mRef; }

        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
        public ICamera* op_Implicit() { return mRef; }
    }
}
