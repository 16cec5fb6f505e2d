/*
 * A font, named by its family name (e.g. "Arial"); the text form is that name.
 */
using System;

namespace BriteMex
{
    public partial class FontPropertyValue : IFontPropertyValue
    {
        /// <summary>
        /// The family name; the constructor and both setters turn null into "", so it is never
        /// null.
        /// </summary>
        private string mFontName;

        public FontPropertyValue(string pValue)
        {
            mFontValue = new FontValueHandle();
            mFontName = pValue ?? "";
        }

        public string Value
        {
            get { return mFontName; }
            set { mFontName = value ?? ""; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Font; }
        }

        /// <summary>
        /// Reads and writes the same field as Value, so setting either changes both and the text
        /// form needs no parsing.
        /// </summary>
        public override string ValueAsString
        {
            get { return mFontName; }
            set { mFontName = value ?? ""; }
        }

        public override IPropertyValue Clone()
        {
            // Goes through the constructor, so the copy gets a FontValueHandle of its own and
            // shares only the name.
            return new FontPropertyValue(mFontName);
        }
    }
}
