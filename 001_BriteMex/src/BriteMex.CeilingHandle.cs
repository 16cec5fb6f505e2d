/*
 * Wraps raw native room-interface pointers (ceiling, wall manager, floor, room module, wall, poly
 * wall) in small disposable classes that share one pattern. Each keeps a single pointer field, and
 * the accessors return it unchanged. Dispose, Destroy and ReleaseReference all end in
 * ReleaseReference, which hands the pointer to EomReleaseInvoker.InvokeRelease as an
 * App.Core.IUnknown* and then clears the field. Because the field is cleared, disposing twice
 * passes the pointer on only once.
 */
using System;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed class CeilingHandle : IDisposable {
		/// <summary>
		/// Native pointer held by this handle; set to null once it has been passed to
		/// InvokeRelease.
		/// </summary>
		unsafe private pelvitor.room.ICeiling* mRef;

		/// <summary>
		/// Copies the field to a local, passes a non-null pointer on through its IUnknown view,
		/// then clears the field so a later Dispose or Destroy does nothing.
		/// </summary>
		unsafe private void ReleaseReference() {
			var mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				// Clearing after the call stops a second hand-off and makes the accessors return
				// null afterwards.
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		/// <summary>
		/// Returns the stored pointer with no reference change; after disposal this is null.
		/// </summary>
		unsafe public pelvitor.room.ICeiling* op_Implicit() {
			return mRef;
		}
		
        /// <summary>
        /// The disposing flag is ignored, so both paths do the same release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
		protected void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing ) {
			ReleaseReference();
		}
		
		public void Dispose() {
			Dispose( true );
			// Dispose has already released the pointer, so finalization is suppressed for this
			// object.
			GC.SuppressFinalize( this );
		}
		
		unsafe public pelvitor.room.ICeiling* op_MemberSelection() {
			return mRef;
		}
	}
	sealed class WallManagerHandle : IDisposable {
		unsafe private pelvitor.room.IWallManager* mRef;
		
		/// <summary>
		/// Stores the pointer as is and makes no call on it here, so the handle takes charge of the
		/// caller's reference until Dispose.
		/// </summary>
		unsafe public WallManagerHandle( pelvitor.room.IWallManager* pRef ) {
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
			pelvitor.room.IWallManager* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.room.IWallManager* op_MemberSelection() {
			return mRef;
		}
	}
	sealed class FloorHandle : IDisposable {
		unsafe private pelvitor.room.IFloor* mRef;
		
        [HandleProcessCorruptedStateExceptions]
		protected void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing ) {
			ReleaseReference();
		}
		
		public void Dispose() {
			Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		unsafe private void ReleaseReference() {
			pelvitor.room.IFloor* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.room.IFloor* op_Implicit() {
			return mRef;
		}
		
		unsafe public pelvitor.room.IFloor* op_MemberSelection() {
			return mRef;
		}
	}
	sealed class RoomModuleHandle : IDisposable {
		unsafe private pelvitor.room.IRoomModule* mRef;
		
		/// <summary>
		/// Each RoomModuleHandle built from the same pointer passes it to InvokeRelease separately
		/// when disposed.
		/// </summary>
		unsafe public RoomModuleHandle( pelvitor.room.IRoomModule* pRef ) {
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
			pelvitor.room.IRoomModule* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.room.IRoomModule* op_Implicit() {
			return mRef;
		}
		
		unsafe public pelvitor.room.IRoomModule* op_MemberSelection() {
			return mRef;
		}
	}
	
	sealed class WallHandle : IDisposable {
		unsafe private pelvitor.room.IWall* mRef;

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
		
		unsafe public pelvitor.room.IWall* op_Implicit() {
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
		
		unsafe public pelvitor.room.IWall* op_MemberSelection() {
			return mRef;
		}
	}
	
	sealed class PolyWallHandle : IDisposable {
		unsafe private pelvitor.room.IPolyWall* mRef;

		unsafe private void ReleaseReference() {
			var mt = mRef;
			if( mt != null ) {
				// The cast to App.Core.IUnknown* lets one InvokeRelease routine serve every handle
				// type.
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.room.IPolyWall* op_Implicit() {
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
		
		unsafe public pelvitor.room.IPolyWall* op_MemberSelection() {
			return mRef;
		}
	}
}
