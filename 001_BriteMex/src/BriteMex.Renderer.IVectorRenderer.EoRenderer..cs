using System;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;
using BriteMex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex {
  /// <summary>
  /// Provides vector rendering using the current rendering settings.
  /// </summary>
  /// <completionlist cref="BriteMex" />
  public sealed partial class IVectorRenderer {
    /// <summary>
    /// A value that indicates whether to use or not to use line styles.
    /// </summary>
		private bool mLineStyles;
    /// <summary>
    /// A value that indicates whether to use or not to use the hidden line removal algorithm.
    /// </summary>
		private bool mHiddenLineRemoval;
    /// <summary>
    /// The logical camera object.
    /// </summary>
		private Camera mCamera;
		internal IVectorRenderer() {
			mCamera = new Camera();
			mLineStyles = false;
			mHiddenLineRemoval = false;
		}
		/// <summary>
    /// Gets the camera used for rendering.
    /// </summary>
		public ICamera Camera {
			get {
				return mCamera;
			}
		}
		/// <summary>
    /// Gets or sets a value that indicates whether to use or not to use line styles.
    /// </summary>
		public bool LineStyles { 
			[return: MarshalAs(UnmanagedType.U1)]
			get { return mLineStyles; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { mLineStyles = value; }
		}
		/// <summary>
		/// Gets or sets a value that indicates whether to use or not to use the hidden line removal algorithm.
		/// </summary>
		public bool HiddenLineRemoval { 
			[return: MarshalAs(UnmanagedType.U1)]
			get { return mHiddenLineRemoval; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { mHiddenLineRemoval = value; }
		}
		/// <summary>
		/// Performs rendering using the current settings configuration.
		/// </summary>
		/// <param name="pWidth">The width in pixels of the rendering.</param>
		/// <param name="pHeight">The height in pixels of the rendering.</param>
		public IVectorImage RenderImage(int pWidth, int pHeight) {
			return RenderImage(pWidth, pHeight, (ReadOnlyCollection<string>)null);
		}
	}
	sealed class RenderCallbackHandle : IDisposable {
		unsafe private pelvitor.render.IRenderCallback* mRef;
		
		unsafe private void ReleaseReference() {
			pelvitor.render.IRenderCallback* mt = mRef;
			if( mt != null ) {
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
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
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )mt );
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
