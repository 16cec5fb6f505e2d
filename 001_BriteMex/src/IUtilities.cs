/*
 * Lets plugins load an image from a file path through IImage.
 */
namespace BriteMex
{
	public sealed class IUtilities
	{
		internal IUtilities() {}

		public IImage LoadImageFromFile(string pFileName)
		{
			return IImage.LoadFromFile(pFileName);
		}
	}
}
