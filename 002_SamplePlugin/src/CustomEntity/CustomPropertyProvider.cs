/*
 * Supplies one property that shows a logo image stored beside the plugin assembly; values sent
 * back for it are ignored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using SamplePlugin.Properties;
using System.Windows.Media.Imaging;
using BriteMex;


namespace SamplePlugin.CustomEntity
{
    class CustomPropertyProvider : IPropertyCallbacks
    {

        /// <summary>
        /// The key doubles as the untranslated display name passed to I18N._.
        /// </summary>
        private const string PropertyKey_ProductImage = "Product image";

        public IList<IPropertyDescriptor> GetProperties()
        {
            var generalProperty = new PropertyDescriptor(PropertyKey_ProductImage, PropertyType.Image, I18N._(PropertyKey_ProductImage), string.Empty);
            var propertyList = new List<IPropertyDescriptor>()
            {
                generalProperty,
            };
            return propertyList;
        }

        public PropertyState GetPropertyState(string pKey)
        {
            return PropertyState.Enabled;
        }

        public PropertyValue GetPropertyValue(string pKey)
        {
            if (pKey == PropertyKey_ProductImage)
            {
                // The image is looked up in the folder of the running plugin assembly; if the file
                // is missing the property gets no value.
                FileInfo info = new FileInfo(Assembly.GetExecutingAssembly().Location);
                string pathToImage = Path.Combine(info.DirectoryName, "plannerLogo.png");
                FileInfo imageInfo = new FileInfo(pathToImage);
                if (!imageInfo.Exists)
                    return null;
                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.UriSource = new Uri(pathToImage);
                // Setting only the decode width makes WPF scale the height to keep the aspect
                // ratio, so a large logo is held in memory at 200 pixels wide.
                bitmap.DecodePixelWidth = 200;
                bitmap.EndInit();
                ImagePropertyValue retVal = new ImagePropertyValue(bitmap, 1);
                return retVal;
            }

            return null;
        }

        /// <summary>
        /// Values set from the property panel have no effect.
        /// </summary>
        public void SetPropertyValue(string pKey, PropertyValue pValue)
        {
            
        }
    }
}
