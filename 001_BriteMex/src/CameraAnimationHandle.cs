/*
 * Owns one unmanaged ICameraAnimation pointer and releases it through EomReleaseInvoker, either
 * from an explicit Dispose call or from the finalizer. Release clears the field after releasing,
 * so a later Dispose or finalizer run finds null and does nothing. The two accessors hand out the
 * raw pointer, which is null once released.
 */
namespace BriteMex {
	internal sealed unsafe partial class CameraAnimationHandle : global::System.IDisposable {
		unsafe pelvitor.mdl.ICameraAnimation* mRef;
	
		~CameraAnimationHandle() {
			Dispose(false);
		}
		unsafe void Release() {
			pelvitor.mdl.ICameraAnimation* animation = mRef;
			if (animation!=(null))
				{
					EomReleaseInvoker.InvokeRelease((eom.IUnknown*)animation);
					// Clearing the field here is what keeps the same reference from being released
					// twice.
					mRef = null;
				}
		}
		void Destroy() {
			Release();
		}
		[global::System.Runtime.CompilerServices.SpecialName]
		public unsafe pelvitor.mdl.ICameraAnimation* op_Implicit() {
			return mRef;
		}
		[global::System.Runtime.CompilerServices.SpecialName]
		public unsafe pelvitor.mdl.ICameraAnimation* op_MemberSelection() {
			return mRef;
		}
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing) {
			if (disposing)
				Release();
			else
				Release();
		}
		public void Dispose() {
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
