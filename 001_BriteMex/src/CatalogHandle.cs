/*
 * Owns one native ICatalog3 reference. Release passes it to EomReleaseInvoker, then clears the
 * field, so a second Dispose does nothing. op_Implicit and op_MemberSelection hand out the stored
 * pointer, which must not be used after Dispose, because it then refers to a released object.
 */
using System;
using System.Runtime.InteropServices;
using brametra.eai.product;
using brametra.eai.dsr;

namespace BriteMex
{
    internal sealed partial class CatalogHandle : IDisposable
    {
        unsafe private ICatalog3* mRef;
        unsafe void Release()
        {
            ICatalog3* ptr = mRef;
            if (ptr != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)ptr);
                // After this line, both accessors return null and further Release calls skip the
                // native call.
                mRef = null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe ICatalog3* op_Implicit()
        {
            return mRef;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe ICatalog3* op_MemberSelection()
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
