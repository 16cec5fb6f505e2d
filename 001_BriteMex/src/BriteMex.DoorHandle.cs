/*
 * Holds a native door pointer given to the constructor. It passes the pointer once to
 * EomReleaseInvoker.InvokeRelease on Dispose or Destroy and then clears the field, so repeated
 * calls do nothing.
 */
using System;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed class DoorHandle : IDisposable {
		unsafe private pelvitor.room.IDoor* mRef;
		
		unsafe public DoorHandle( pelvitor.room.IDoor* pRef ) {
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
		/// Returns the stored pointer, or null after disposal.
		/// </summary>
		unsafe public pelvitor.room.IDoor* op_MemberSelection() {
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
