/*
 * Wraps a native camera interface pointer that starts out null and is released through
 * EomReleaseInvoker when the handle is disposed. op_MemberSelection, GetCamera and op_Implicit all
 * return the same stored pointer, which stays owned by the handle.
 */
using ICamera = pelvitor.util.ICamera;
using System;
using Debug = System.Diagnostics.Debug;

namespace BriteMex
{
    sealed unsafe partial class CameraHandle : IDisposable
    {
        pelvitor.util.ICamera* mRef;

        public CameraHandle()
        {
            mRef = null;
        }

        private void Release()
        {
            var rawPtr = mRef;
            if (rawPtr != null)
            {
                // Clearing mRef after the release keeps a second Dispose from releasing the same
                // pointer twice.
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)rawPtr);
                mRef = null;
            }
        }

        private void ReleaseOnFinalize() { Release(); }

        public pelvitor.util.ICamera* op_MemberSelection() { return mRef; }

        public pelvitor.util.ICamera* GetCamera() { return mRef; }

        #region CLISafeDisposable Implementation
        protected void Dispose(bool pDisposing) { Release(); }
        /// <summary>
        ///     Safely disposes the native object.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        #endregion
        public pelvitor.util.ICamera* op_Implicit() { return mRef; }
    }
}
