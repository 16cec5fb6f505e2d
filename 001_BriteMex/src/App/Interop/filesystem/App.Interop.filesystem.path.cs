using App.Interop;
using System.Runtime.InteropServices;

namespace App.Interop.filesystem {
	/// <summary>
	/// An object of class path represents a path to a file or directory
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[global::System.Runtime.CompilerServices.NativeCppClassAttribute()]
	[global::System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
	struct FilesystemPath {
		private long mStorage;
		
		/// <summary>
		/// Construct a path by copying another path.
		/// </summary>
		public static unsafe void CopyFrom( FilesystemPath* target , FilesystemPath* source ) {
			if( target != null ) {
				Module1.CopyFilesystemPath( target , source );
			}
		}
	}
}
