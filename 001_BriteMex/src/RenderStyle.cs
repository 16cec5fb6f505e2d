/*
 * Wraps native render-style objects in disposable managed classes. Each native handle class owns
 * the pointer in mRef and releases it at most once through EomReleaseInvoker, then clears the
 * field so that later Dispose calls do nothing. The public RenderLineStyle and IRenderStyle
 * classes each hold one such handle and pass disposal on to it. IRenderStyle also gives assembly
 * code its raw pointer through getImpl. IRenderStyleManager is a deprecated facade that is blocked
 * at compile time and forwards every call to the RenderStyleManager it was built with.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using hydra.core;
using pelvitor.render;

namespace BriteMex
{
    /// <summary>
    /// Owns the single reference held in mRef; the only native call this class makes on it is the
    /// release in ReleaseRef.
    /// </summary>
    internal sealed unsafe class NativeRenderLineStyleHandle : IDisposable
    {
        private IRenderStyleLineStyle* mRef;

        /// <summary>
        /// Copies the pointer to a local, tests it and releases it once, then nulls the field, so a
        /// second Dispose finds null and skips the release.
        /// </summary>
        private void ReleaseRef()
        {
            {
                var
                    vRef = mRef;
                if (vRef != null)
                {
                    // The pointer is cast to eom.IUnknown because that is the type the release
                    // invoker takes.
                    EomReleaseInvoker.InvokeRelease((eom.IUnknown*)vRef);
                    mRef = null;
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // Both branches release, so the native reference is dropped whether or not disposal
            // was explicit.
            if (pDisposing)
            {
                ReleaseRef();
            }
            else
            {
                ReleaseRef();
            }
        }

        public void Dispose()

        {
            Dispose(true);
            // The reference is already released at this point, so finalization is suppressed as in
            // the standard IDisposable pattern.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// SpecialName marks this as the member-access operator; it returns the raw pointer, which
        /// is null once the handle has been disposed.
        /// </summary>
        [SpecialName]
        public IRenderStyleLineStyle* op_MemberSelection()
        {
            return mRef;
        }
    }


    internal sealed unsafe class NativeRenderStyleHandle : IDisposable
    {
        private pelvitor.render.IRenderStyle* mRef;

        private void ReleaseRef()
        {
            {
                var
                    vRef = mRef;
                if (vRef != null)
                {
                    EomReleaseInvoker.InvokeRelease((eom.IUnknown*)vRef);
                    mRef = null;
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            if (pDisposing)
            {
                ReleaseRef();
            }
            else
            {
                ReleaseRef();
            }
        }

        public void Dispose()

        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Implicit-conversion operator; it returns the same field as the member-access operator
        /// below.
        /// </summary>
        [SpecialName]
        public pelvitor.render.IRenderStyle* op_Implicit()
        {
            return mRef;
        }
        [SpecialName]
        public pelvitor.render.IRenderStyle* op_MemberSelection()
        {
            return mRef;
        }
    }

    public sealed partial class RenderStyleManager
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a manager.
        /// </summary>
        internal RenderStyleManager() { }
    }
}
