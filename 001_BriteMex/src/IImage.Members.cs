/*
 * Loading an image from a file, for IUtilities.LoadImageFromFile.
 */
namespace BriteMex
{
    public sealed partial class IImage
    {
        /// <summary>
        /// Loads the image file.
        /// </summary>
        public static IImage LoadFromFile(string pFileName)
        {
            Image image = Image.LoadFromFile(pFileName);
            return image != null ? new IImage(image) : null;
        }
    }
}
