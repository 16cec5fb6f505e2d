/*
 * Owns one native IDimStyle reference and releases it exactly once. Release passes the pointer to
 * EomReleaseInvoker and then clears the field, so a second Dispose finds null and does nothing.
 * Both Dispose overloads end in Release. op_Implicit and op_MemberSelection return the stored
 * pointer as is, which is only valid until Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace BriteMex
{
    internal sealed class DimStyleHandle : IDisposable
    {
        unsafe private pelvitor.mdl.IDimStyle* mRef;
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
            pelvitor.mdl.IDimStyle* ptr = mRef;
            if (ptr != null)
            {
                EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)ptr);
                // Clearing the field makes Release idempotent and makes both accessors return null
                // afterward.
                mRef = null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe pelvitor.mdl.IDimStyle* op_Implicit()
        {
            return mRef;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe pelvitor.mdl.IDimStyle* op_MemberSelection()
        {
            return mRef;
        }
    }
}
