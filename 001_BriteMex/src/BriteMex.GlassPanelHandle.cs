/*
 * Holds a native glass panel pointer given to the constructor. It passes the pointer once to
 * EomReleaseInvoker.InvokeRelease on Dispose or Destroy and then clears the field, so repeats do
 * nothing.
 */
using System;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed class GlassPanelHandle : IDisposable {
		unsafe private pelvitor.room.IGlassPanel* mRef;
		
		unsafe public GlassPanelHandle( pelvitor.room.IGlassPanel* pRef ) {
			mRef = pRef;
		}
		
		unsafe private void ReleaseReference() {
			var mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		/// <summary>
		/// Returns the stored pointer unchanged, or null once the handle has been disposed.
		/// </summary>
		unsafe public pelvitor.room.IGlassPanel* op_MemberSelection() {
			return mRef;
		}
		
        [HandleProcessCorruptedStateExceptions]
		protected void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing ) {
			ReleaseReference();
		}
		
		public void Dispose() {
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}
}
