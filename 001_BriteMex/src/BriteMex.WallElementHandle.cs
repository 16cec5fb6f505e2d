/*
 * Keeps a native wall element pointer. It passes the pointer once to
 * EomReleaseInvoker.InvokeRelease on Dispose or Destroy and then clears the field, so a second
 * call finds null and does nothing.
 */
using System;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed partial class WallElementHandle : IDisposable {
		unsafe private pelvitor.room.IWallElement* mRef;
		
        [HandleProcessCorruptedStateExceptions]
		protected void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing ) {
			ReleaseReference();
		}
		
		public void Dispose() {
			Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		unsafe private void ReleaseReference() {
			// The local copy is tested, so a null field skips InvokeRelease entirely.
			pelvitor.room.IWallElement* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.room.IWallElement* op_Implicit() {
			return mRef;
		}
		
		unsafe public pelvitor.room.IWallElement* op_MemberSelection() {
			return mRef;
		}
	}
}
