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

    /// <summary>
    /// Public line-style wrapper; disposing it disposes the native handle, which releases the
    /// native reference.
    /// </summary>
    public sealed class RenderLineStyle : IDisposable
    {
        private readonly NativeRenderLineStyleHandle mImpl;

        public void ValidateState()
        {
        }
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // Only explicit disposal touches mImpl, because mImpl is a managed object; when
            // pDisposing is false nothing happens here.
            if (pDisposing)
            {
                mImpl.Dispose();
            }
        }

        public void Dispose()

        {
            Dispose(true);
            GC.SuppressFinalize(this);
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

    /// <summary>
    /// Public render style that wraps the native style handle and exposes a line style and an
    /// outline style kept in fields.
    /// </summary>
    public sealed class IRenderStyle : IDisposable
    {
        private readonly NativeRenderStyleHandle mImpl;

        private RenderLineStyle mLineStyle;

        private RenderLineStyle mOutlineStyle;
        public RenderLineStyle LineStyle
        {
            get
            {
                return mLineStyle;
            }
        }

        public RenderLineStyle OutlineStyle
        {
            get
            {
                return mOutlineStyle;
            }
        }
        /// <summary>
        /// Hands out the pointer owned by mImpl without adding a reference, so callers must not
        /// keep it past Dispose; after disposal it returns null.
        /// </summary>
        internal unsafe pelvitor.render.IRenderStyle* getImpl()
        {
            return mImpl.op_Implicit();
        }

        public void RefreshState()
        {
        }
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            // As in RenderLineStyle, the native handle is released only on explicit disposal.
            if (pDisposing)
            {
                mImpl.Dispose();
            }
        }

        public void Dispose()

        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public sealed partial class RenderStyleManager
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a manager.
        /// </summary>
        internal RenderStyleManager() { }
    }
    /// <summary>
    /// Obsolete with the error flag set, so any use fails to compile, and hidden from editor
    /// completion; it only forwards to RenderStyleManager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ObsoleteAttribute("Please use class RenderStyleManager.", true)]
    public sealed class IRenderStyleManager
    {
        private RenderStyleManager mImpl;

        internal IRenderStyleManager(RenderStyleManager pImpl)
        {
            mImpl = pImpl;
        }

        /// <summary>
        /// Copies the manager's styles into a new list before wrapping it read-only, so the result
        /// is a snapshot that later creations or deletions do not change.
        /// </summary>
        internal ReadOnlyCollection<IRenderStyle> GetAllRenderStyles()
        {
            return new List<IRenderStyle>(mImpl.GetAllRenderStyles()).AsReadOnly();
        }

        /// <summary>
        /// This and the following methods pass their arguments straight to the wrapped manager and
        /// add no checks of their own.
        /// </summary>
        internal IRenderStyle GetRenderStyle(string pName)
        {
            return mImpl.GetRenderStyle(pName);
        }

        internal IRenderStyle CreateRenderStyle(string pName)
        {
            return mImpl.CreateRenderStyle(pName);
        }

        internal void DeleteRenderStyle(IRenderStyle pStyle)
        {
            mImpl.DeleteRenderStyle(pStyle);
        }
    }
}
