// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/RenderStyle.cs.

// The built copy: src/RenderStyle.2.cs:13-28
namespace BriteMex {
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
}

// The built copy: src/RenderStyle.2.cs:29-69
namespace BriteMex {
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
}

// The built copy: src/RenderStyleManager.cs:10-26
namespace BriteMex {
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
