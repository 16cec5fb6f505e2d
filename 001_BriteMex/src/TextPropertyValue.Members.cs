/*
 * A multi-line text value; its text form is the text itself (null is kept as "").
 */
using System;

namespace BriteMex
{
    public partial class TextPropertyValue : ITextPropertyValue
    {
        /// <summary>
        /// Never null: the constructor and both setters turn null into the empty string.
        /// </summary>
        private string mText;

        public TextPropertyValue(string pValue)
        {
            mTextValue = new TextValueHandle();
            mText = pValue ?? "";
        }

        public string Value
        {
            get { return mText; }
            set { mText = value ?? ""; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Text; }
        }

        /// <summary>
        /// Same text as Value, so setting either one changes both.
        /// </summary>
        public override string ValueAsString
        {
            get { return mText; }
            set { mText = value ?? ""; }
        }

        public override IPropertyValue Clone()
        {
            // The copy gets the same text and a new handle of its own from the constructor.
            return new TextPropertyValue(mText);
        }
    }
}
