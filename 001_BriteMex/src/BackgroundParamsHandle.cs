/*
 * Holds one native IBackgroundParams reference and releases it at most once. The constructor
 * starts with null, so disposing a handle that never received a pointer does nothing.
 * op_MemberSelection returns the stored pointer, and Release clears the field after handing it to
 * EomReleaseInvoker.
 */
using System;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed partial class BackgroundParamsHandle : IDisposable
    {
        unsafe private pelvitor.render.IBackgroundParams* mRef;

        public unsafe BackgroundParamsHandle()
        {
            // Starting at null lets Release skip the native call when nothing was stored.
            mRef = null;
        }

        unsafe void Release()
        {
            pelvitor.render.IBackgroundParams* ptr = mRef;
            if (ptr != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)ptr);
                mRef = null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe pelvitor.render.IBackgroundParams* op_MemberSelection()
        {
            return mRef;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
