using BriteMex;
using System.Runtime.InteropServices;

namespace BriteMex.Tool {
	/// <summary>
	/// A tool type that allows the creation of rectangles as polylines
	/// by the user.
	/// </summary>
	/// <completionlist cref="BriteMex.Tool" />
	public sealed partial class CreateRectangle : ToolBase {
		/// <summary>
		/// A value that indicates whether rotated creation is preferred.
		/// </summary>
		private bool mPreferRotatedCreation;
		/// <summary>
		/// A value that indicates whether the rectangle is created filled.
		/// </summary>
		private bool mCreateFilled;

		/// <summary>
		/// Creates a new tool object.
		/// </summary>
		/// <param name="pCreateFilled">A value that indicates whether the rectangle is created filled.</param>
		/// <param name="pPreferRotatedCreation">A value that indicates whether rotated creation is preferred.</param>
		public CreateRectangle([MarshalAs( UnmanagedType.U1 )] bool pCreateFilled, [MarshalAs( UnmanagedType.U1 )] bool pPreferRotatedCreation) {
			mPreferRotatedCreation = pPreferRotatedCreation;
			mCreateFilled = pCreateFilled;
		}

		/// <summary>
		/// Creates a new tool object with default settings.
		/// </summary>
		public CreateRectangle() {
			mPreferRotatedCreation = false;
			mCreateFilled = false;
		}
	}
}
