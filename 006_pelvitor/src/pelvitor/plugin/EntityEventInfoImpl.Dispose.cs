/*
 * Disposing the info object also disposes the event object it was built with, through a finally,
 * so DisposeManaged throwing cannot skip it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using pelvitor.plugin;

namespace pelvitor.plugin
{
    internal unsafe partial class EntityEventInfoImpl
    {
        public void DisposeManaged() { }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The disposing false path releases nothing.
                try { DisposeManaged(); }
                finally { this.mEvent.Dispose(); }
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
