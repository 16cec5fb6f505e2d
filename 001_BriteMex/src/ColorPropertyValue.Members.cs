/*
 * A colour; its text form is "#AARRGGBB" in hexadecimal (e.g. "#FFFF0000" for opaque red).
 * "#RRGGBB" is read as opaque, and any other text as a colour name ("Red").
 */
using System;
using System.Drawing;
using System.Globalization;

namespace BriteMex
{
    public partial class ColorPropertyValue : IColorPropertyValue
    {
        private Color mColor;

        public ColorPropertyValue(Color pValue)
        {
            mColorValue = new ColorValueHandle();
            mColor = pValue;
        }

        public Color Value
        {
            get { return mColor; }
            set { mColor = value; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Color; }
        }

        public override string ValueAsString
        {
            get { return "#" + mColor.ToArgb().ToString("X8", CultureInfo.InvariantCulture); }
            set
            {
                string text = (value ?? "").Trim();
                if (text.StartsWith("#", StringComparison.Ordinal) && (text.Length == 7 || text.Length == 9))
                {
                    int argb = (int)uint.Parse(text.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    mColor = Color.FromArgb(text.Length == 7 ? unchecked((int)0xFF000000) | argb : argb);
                }
                else
                {
                    mColor = Color.FromName(text);
                }
            }
        }

        /// <summary>
        /// Two colours compare by their ARGB number; anything else as PropertyValue does.
        /// </summary>
        public override int Compare(IPropertyValue pOther)
        {
            ColorPropertyValue other = pOther as ColorPropertyValue;
            return other != null ? ((uint)mColor.ToArgb()).CompareTo((uint)other.mColor.ToArgb()) : base.Compare(pOther);
        }

        public override IPropertyValue Clone()
        {
            return new ColorPropertyValue(mColor);
        }
    }
}
