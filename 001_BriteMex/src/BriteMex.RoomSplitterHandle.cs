/*
 * Keeps a native room splitter pointer. It passes the pointer once to
 * EomReleaseInvoker.InvokeRelease on Dispose or Destroy and then clears the field, so repeated
 * calls do nothing.
 */
using System;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed class RoomSplitterHandle : IDisposable {
		unsafe private pelvitor.room.IRoomSplitter* mRef;

		unsafe private void ReleaseReference() {
			var mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				// Clearing here makes op_Implicit and op_MemberSelection return null afterwards.
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.room.IRoomSplitter* op_Implicit() {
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
		
		unsafe public pelvitor.room.IRoomSplitter* op_MemberSelection() {
			return mRef;
		}
	}
}
