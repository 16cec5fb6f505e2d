/*
 * Owns one native IDimStyleManager reference and releases it at most once. Release hands the
 * pointer to EomReleaseInvoker and nulls the field, so repeated Dispose calls are harmless.
 * op_MemberSelection returns the stored pointer, which must not be used after Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed class DimStyleManagerHandle : IDisposable
    {
        unsafe private pelvitor.mdl.IDimStyleManager* mRef;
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

        unsafe void Release()
        {
            pelvitor.mdl.IDimStyleManager* ptr = mRef;
            if (ptr != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)ptr);
                // Nulling here is what makes a second Release a no-op.
                mRef = null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe pelvitor.mdl.IDimStyleManager* op_MemberSelection()
        {
            return mRef;
        }
    }
}
