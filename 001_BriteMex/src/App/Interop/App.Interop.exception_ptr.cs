/*
 * Gives a 16-byte sequential struct static copy and destroy operations that forward raw pointers
 * to native helpers.
 */
using System.Runtime.InteropServices;

namespace App.Interop {
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::System.Runtime.CompilerServices.NativeCppClass()]
	struct exception_ptr {
		/// <summary>
		/// Only eight bytes are declared; the size attribute pads the struct to 16.
		/// </summary>
		private long mStorage;
		
		public static unsafe void CopyFrom( exception_ptr* target , exception_ptr* source ) {
			// A null target skips the copy.
			if( target != null ) {
				Module1.__ExceptionPtrCopy( target , source );
			}
		}
		
		public static unsafe void Destroy( exception_ptr* target ) {
			Module1.__ExceptionPtrDestroy( target );
		}
	}
}
