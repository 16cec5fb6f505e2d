/*
 * The floating-point value; its text form is the invariant round-trip form ("0.25").
 */
using System;

namespace BriteMex
{
    public partial class DoublePropertyValue : IDoublePropertyValue
    {
        private double mNumber;

        public DoublePropertyValue(double pValue)
        {
            mDoubleValue = new DoubleValueHandle();
            mNumber = pValue;
        }

        public double Value
        {
            get { return mNumber; }
            set { mNumber = value; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Double; }
        }

        public override string ValueAsString
        {
            get { return FormatDouble(mNumber); }
            set { mNumber = ParseDouble(value); }
        }

        /// <summary>
        /// Two values of this type compare by number; anything else as PropertyValue does.
        /// </summary>
        public override int Compare(IPropertyValue pOther)
        {
            DoublePropertyValue other = pOther as DoublePropertyValue;
            return other != null ? mNumber.CompareTo(other.mNumber) : base.Compare(pOther);
        }

        public override IPropertyValue Clone()
        {
            return new DoublePropertyValue(mNumber);
        }
    }
}
