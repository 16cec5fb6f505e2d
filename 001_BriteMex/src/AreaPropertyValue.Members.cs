/*
 * An area in square document units; its text form is the invariant round-trip number ("12.5").
 */
using System;

namespace BriteMex
{
    public partial class AreaPropertyValue
    {
        private double mArea;

        public AreaPropertyValue(double pValue)
        {
            mAreaValue = new AreaValueHandle();
            mArea = pValue;
        }

        public double Value
        {
            get { return mArea; }
            set { mArea = value; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Area; }
        }

        public override string ValueAsString
        {
            get { return FormatDouble(mArea); }
            set { mArea = ParseDouble(value); }
        }

        /// <summary>
        /// Two values of this type compare by number; anything else as PropertyValue does.
        /// </summary>
        public override int Compare(IPropertyValue pOther)
        {
            AreaPropertyValue other = pOther as AreaPropertyValue;
            return other != null ? mArea.CompareTo(other.mArea) : base.Compare(pOther);
        }

        public override IPropertyValue Clone()
        {
            return new AreaPropertyValue(mArea);
        }
    }
}
