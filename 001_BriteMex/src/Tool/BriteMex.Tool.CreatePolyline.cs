using BriteMex;
using System.Runtime.InteropServices;

namespace BriteMex.Tool {
	/// <summary>
	/// A tool type that allows the creation of polylines by the user.
	/// </summary>
	/// <completionlist cref="BriteMex.Tool" />
	public sealed partial class CreatePolyline : ToolBase {
		/// <summary>
		/// A value that indicates whether the polyline is created filled.
		/// </summary>
		private bool mCreateFilled;
		/// <summary>
		/// The maximum number of points.
		/// </summary>
		private int mMaxPoints;

		/// <summary>
		/// Creates a new tool object.
		/// </summary>
		/// <param name="pCreateFilled">A value that indicates whether the polyline is created filled.</param>
		/// <param name="pMaxPoints">The maximum number of points.</param>
		public CreatePolyline([MarshalAs( UnmanagedType.U1 )] bool pCreateFilled, int pMaxPoints) {
			mCreateFilled = pCreateFilled;
			mMaxPoints = pMaxPoints;
		}

		/// <summary>
		/// Creates a new tool object with default settings.
		/// </summary>
		public CreatePolyline() {
			mCreateFilled = false;
			mMaxPoints = 0;
		}
	}
}
