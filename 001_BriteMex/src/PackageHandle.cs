/*
 * Owns one native IPackage4 reference for a Package. Release hands it to EomReleaseInvoker and
 * nulls the field, so disposing twice releases it only once. op_Implicit and op_MemberSelection
 * return the raw pointer unchanged, which is only usable until the handle is disposed.
 */
using System;
using System.Runtime.InteropServices;
using brametra.eai.product;
using brametra.eai.dsr;

namespace BriteMex
{
    internal sealed partial class PackageHandle : IDisposable
    {
        unsafe private IPackage4* mRef;
        unsafe void Release()
        {
            IPackage4* ptr = mRef;
            if (ptr != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)ptr);
                // Nulling makes Release idempotent and turns later accessor results into null.
                mRef = null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe IPackage4* op_Implicit()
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

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe IPackage4* op_MemberSelection()
        {
            return mRef;
        }
    }
}
