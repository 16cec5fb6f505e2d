/*
 * Gives plugin code a way to load an image from a file through Hydra.
 */
using RemObjects.Hydra;

namespace BriteMex
{
	public sealed partial class IUtilities
	{
		internal IUtilities()
		{

		}

		#region Public Methods

		public IImage LoadImageFromFile( string pFileName )
		{
			return IImage.LoadFromFile( pFileName );
		}

		#endregion
	}
}
