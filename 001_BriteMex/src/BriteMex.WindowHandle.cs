/*
 * Holds a native window pointer given to the constructor. It passes the pointer once to
 * EomReleaseInvoker.InvokeRelease on Dispose or Destroy and then clears the field, so repeats do
 * nothing.
 */
using System;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed class WindowHandle : IDisposable {
		unsafe private pelvitor.room.IWindow* mRef;
		
		/// <summary>
		/// Stores the pointer without calling it; the handle passes it on at disposal.
		/// </summary>
		unsafe public WindowHandle( pelvitor.room.IWindow* pRef ) {
			mRef = pRef;
		}
		
        [HandleProcessCorruptedStateExceptions]
		protected void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing ) {
			ReleaseReference();
		}
		
		public void Dispose() {
			Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		unsafe private void ReleaseReference() {
			pelvitor.room.IWindow* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.room.IWindow* op_MemberSelection() {
			return mRef;
		}
	}
}
