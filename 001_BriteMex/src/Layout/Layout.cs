/*
 * Exposes native layout objects as managed wrappers that form a chain toward the top. A page item
 * knows its Page, a page knows its LayoutManager, and the manager knows its RenderStyleManager.
 * Each wrapper holds a raw native pointer, not a handle object. Disposing therefore goes through
 * ReleaseNative instead of disposing a field. Disposing a child never disposes its parent, so each
 * level must be disposed on its own.
 */
using System;
using System.Runtime.InteropServices;

using pelvitor.mdl;
using pelvitor.sys;

namespace BriteMex.Layout
{
    public partial class PageItem : IDisposable {
        /// <summary>
        /// This is a raw pointer, so nothing frees it unless ReleaseNative does.
        /// </summary>
        private unsafe pelvitor.mdl.IPageItem* mImpl;
        private Page mPage;
        internal unsafe pelvitor.mdl.IPageItem * GetBaseImpl() {
            return mImpl;
        }
        internal Page GetPage() {
            return mPage;
        }
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] Boolean disposing) {
            if (disposing) {
                // Release runs only on an explicit Dispose, and when disposing is false nothing
                // happens.
                ReleaseNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Finalization is skipped after an explicit dispose, so the native object is released
            // at most once by this path.
            GC.SuppressFinalize(this);
        }
    }

    public partial class Page : IDisposable {
        private unsafe pelvitor.mdl.IPage* mImpl;
        private LayoutManager mLayout;
        internal unsafe pelvitor.mdl.IPage * GetImpl() {
            return mImpl;
        }
        /// <summary>
        /// Returns the owning manager, and disposing this page leaves that manager untouched.
        /// </summary>
        internal LayoutManager GetLayout() {
            return mLayout;
        }
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] Boolean disposing) {
            if (disposing) {
                ReleaseNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class LayoutManager : IDisposable {
        private unsafe pelvitor.mdl.ILayoutManager* mImpl;
        private RenderStyleManager mRenderStyles;
        internal RenderStyleManager GetRenderStyles() {
            return mRenderStyles;
        }
        internal unsafe pelvitor.mdl.ILayoutManager * GetImpl() {
            return mImpl;
        }
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] Boolean disposing) {
            if (disposing) {
                ReleaseNative();
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
