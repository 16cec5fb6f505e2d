/*
 * Two sealed wrappers each hold one counted reference to a native object, a render callback or an
 * image, and give it back through EomReleaseInvoker when disposed. The pointer getters hand out
 * the stored pointer without adding a reference, so the handle keeps ownership and a caller must
 * not use the pointer after Dispose.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
	sealed partial class RenderCallbackHandle : IDisposable {
		unsafe private pelvitor.render.IRenderCallback* mRef;
		
		/// <summary>
		/// Releases at most once: clearing mRef after the release makes a second Dispose or Destroy
		/// do nothing.
		/// </summary>
		unsafe private void ReleaseReference() {
			pelvitor.render.IRenderCallback* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.render.IRenderCallback* op_Implicit() {
			return mRef;
		}
		
		unsafe public pelvitor.render.IRenderCallback* op_MemberSelection() {
			return mRef;
		}
		
		unsafe public pelvitor.render.IRenderCallback* GetPointer() {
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
	sealed class FreeImageHandle : IDisposable {
		unsafe private pelvitor.img.FreeImage* mRef;
		
		unsafe public FreeImageHandle() {
			mRef = null;
		}
		
		unsafe private void ReleaseReference() {
			pelvitor.img.FreeImage* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mt );
				mRef = null;
			}
		}
		
		private void Destroy() {
			ReleaseReference();
		}
		
		unsafe public pelvitor.img.FreeImage* op_MemberSelection() {
			return mRef;
		}
		
		[return: MarshalAs( UnmanagedType.U1 )]
		unsafe public bool op_Inequality( pelvitor.img.FreeImage* pRhs ) {
			return mRef != pRhs;
		}
		
		unsafe public pelvitor.img.FreeImage* GetPointer() {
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
