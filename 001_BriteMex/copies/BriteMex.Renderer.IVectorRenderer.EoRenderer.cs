// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/BriteMex.Renderer.IVectorRenderer.EoRenderer.cs.

// The built copy: src/IVectorRenderer.cs:17-125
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
}
