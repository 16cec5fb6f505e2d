/*
 * Owns one native IPDBNode4 reference for a catalog item. Release passes it to EomReleaseInvoker
 * and clears the field, so later Dispose calls are no-ops. op_Implicit and op_MemberSelection
 * return the stored pointer unchanged, and it is invalid once the handle is disposed.
 */
using System;
using System.Runtime.InteropServices;
using brametra.eai.product;
using brametra.eai.dsr;

namespace BriteMex
{
    internal sealed partial class PdbNodeHandle : IDisposable
    {
        unsafe private IPDBNode4* mRef;
        unsafe void Release()
        {
            IPDBNode4* ptr = mRef;
            if (ptr != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)ptr);
                // Clearing the field prevents a double release and makes the accessors return null
                // after disposal.
                mRef = null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe IPDBNode4* op_Implicit()
        {
            return mRef;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe IPDBNode4* op_MemberSelection()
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
