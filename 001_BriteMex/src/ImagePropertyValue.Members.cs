/*
 * An image shown in the property panel, with the scale it is shown at (1 = its pixel size). The
 * image is held untyped, so a host without WPF can still load the class. Its text form is where
 * the image comes from (the URI of a BitmapImage), or "" for an image made in memory.
 */
using System;
using System.Windows.Media.Imaging;

namespace BriteMex
{
    public partial class ImagePropertyValue
    {
        private object mImage;
        private double mScale;
        private string mSource;

        public ImagePropertyValue(BitmapSource pImage, double pScale)
        {
            mImageValue = new ImageValueHandle();
            mImage = pImage;
            mScale = pScale;
        }

        /// <summary>
        /// The image that comes from pSource, not loaded.
        /// </summary>
        internal ImagePropertyValue(string pSource)
        {
            mImageValue = new ImageValueHandle();
            mSource = pSource ?? "";
            mScale = 1.0;
        }

        /// <summary>
        /// The image, or null when the value only names where it comes from.
        /// </summary>
        public BitmapSource Value
        {
            get { return (BitmapSource)mImage; }
        }

        public double Scale
        {
            get { return mScale; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Image; }
        }

        public override string ValueAsString
        {
            get { return mSource ?? SourceOf(mImage); }
            set
            {
                mSource = value ?? "";
                mImage = null;
            }
        }

        private static string SourceOf(object pImage)
        {
            BitmapImage bitmap = pImage as BitmapImage;
            return bitmap != null && bitmap.UriSource != null ? bitmap.UriSource.OriginalString : "";
        }

        public override IPropertyValue Clone()
        {
            ImagePropertyValue copy = new ImagePropertyValue(mSource);
            copy.mSource = mSource;
            copy.mImage = mImage;
            copy.mScale = mScale;
            return copy;
        }
    }
}
