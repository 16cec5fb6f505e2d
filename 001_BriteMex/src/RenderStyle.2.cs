/*
 * Wraps native render styles and line styles in disposable objects that each own one handle.
 * IRenderStyle gives out its line style and outline style as RenderLineStyle wrappers. It also
 * returns its native pointer to internal callers. Each class follows the standard dispose pattern,
 * and only the explicit call with disposing set to true releases the handle.
 */
using System;
using pelvitor.gs;
using pelvitor.render;

namespace BriteMex
{
    public sealed class RenderLineStyle : IDisposable
    {
        private readonly RenderStyleLineStyleHandle mImpl;
        public void ReleaseNative() {
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected void Dispose( [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing) {
            if (disposing) {
                ((global::System.IDisposable)mImpl).Dispose();
            }
        }
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    public sealed partial class IRenderStyle : IDisposable
    {
        private readonly RenderStyleHandle mImpl;
        private RenderLineStyle mLineStyle;
        private RenderLineStyle mOutlineStyle;
        /// <summary>
        /// Returns the stored wrapper without creating one, so it yields whatever was assigned to
        /// mLineStyle, or null if nothing was.
        /// </summary>
        public RenderLineStyle LineStyle   {
            get{
                return mLineStyle;
            }
        }
        public RenderLineStyle OutlineStyle   {
            get{
                return mOutlineStyle;
            }
        }
        /// <summary>
        /// Returning the handle as a native pointer relies on a conversion from RenderStyleHandle
        /// to that pointer type, so no new reference is created here.
        /// </summary>
        internal unsafe pelvitor.render.IRenderStyle * getImpl() {
            return mImpl;
        }
        public void ReleaseNative() {
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected void Dispose( [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing) {
            // Only this style's own handle is disposed here, so the wrappers held in mLineStyle
            // and mOutlineStyle are released only through their own Dispose.
            if (disposing) {
                ((global::System.IDisposable)mImpl).Dispose();
            }
        }
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
