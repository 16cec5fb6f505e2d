/*
 * Thumbnail records an image file's pixel size so a height that keeps its aspect ratio can be
 * computed for a given width. Load returns null for a null or empty name and for any failure to
 * open or decode the file; the decoded image is disposed once its size is read.
 */
using System.Drawing;
using System.IO;
using Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel
{
    class Thumbnail
    {
        // Bild in Zelle einf√ºgen: https://support.microsoft.com/de-de/help/311544/how-to-insert-a-picture-and-retrieve-image-information-by-using-excel
        private readonly double width;
        private readonly double height;

        private Thumbnail(double width, double height)
        {
            this.width = width;
            this.height = height;
        }

        public static Thumbnail Load(string filename)
        {
            Thumbnail retVal = null;

            if (string.IsNullOrEmpty(filename))
            {
                return retVal;
            }
            
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    using (var dt = Image.FromStream(fs))
                    {
                        retVal = new Thumbnail(dt.Width, dt.Height);
                    }
                }
            }
            catch
            {
                // Dont worry about non loading in this special case.
            }
            return retVal;
        }

        /// <summary>
        /// Scales height by the same factor as width. Example: a 200×100 image at width 50 gives 50
        /// × 100 / 200 = 25. A zero stored width returns the width unchanged, which avoids dividing
        /// by zero.
        /// </summary>
        public double GetHeightToFit(double width)
        {
            if (this.width == 0)
            {
                return width;
            }
            return width * height / this.width;
        }
    }
}
