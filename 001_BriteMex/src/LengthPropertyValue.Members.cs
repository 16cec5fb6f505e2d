/*
 * A length in document units; its text form is the invariant round-trip number ("2.5").
 */
using System;

namespace BriteMex
{
    public partial class LengthPropertyValue : ILengthPropertyValue
    {
        private double mLength;

        public LengthPropertyValue(double pValue)
        {
            mLengthValue = new LengthValueHandle();
            mLength = pValue;
        }

        public double Value
        {
            get { return mLength; }
            set { mLength = value; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Length; }
        }

        public override string ValueAsString
        {
            get { return FormatDouble(mLength); }
            set { mLength = ParseDouble(value); }
        }

        /// <summary>
        /// Two values of this type compare by number; anything else as PropertyValue does.
        /// </summary>
        public override int Compare(IPropertyValue pOther)
        {
            LengthPropertyValue other = pOther as LengthPropertyValue;
            return other != null ? mLength.CompareTo(other.mLength) : base.Compare(pOther);
        }

        public override IPropertyValue Clone()
        {
            return new LengthPropertyValue(mLength);
        }
    }
}
