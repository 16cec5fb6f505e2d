/*
 * Holds a native opening pointer and passes it once to EomReleaseInvoker.InvokeRelease on Dispose
 * or Destroy, clearing it so repeats do nothing.
 */
using System;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed class OpeningHandle : IDisposable {
		unsafe private pelvitor.room.IOpening* mRef;
		
		/// <summary>
		/// Keeps the pointer without calling it; it is reached again only at release.
		/// </summary>
		unsafe public OpeningHandle( pelvitor.room.IOpening* pRef ) {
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
