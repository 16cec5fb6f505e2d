/*
 * The whole-number value, e.g. a row count; its text form is the invariant integer ("-3").
 */
using System;
using System.Globalization;

namespace BriteMex
{
	public partial class IntPropertyValue : IIntPropertyValue
	{
		private int mNumber;

		public IntPropertyValue(int pValue)
		{
			mNumber = pValue;
		}

		public int Value
		{
			get { return mNumber; }
			set { mNumber = value; }
		}

		public override PropertyType Type
		{
			get { return PropertyType.Int; }
		}

		public override string ValueAsString
		{
			get { return mNumber.ToString(CultureInfo.InvariantCulture); }
			set { mNumber = int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture); }
		}

		/// <summary>
		/// Two values of this type compare by number; anything else as PropertyValue does.
		/// </summary>
		public override int Compare(IPropertyValue pOther)
		{
			IntPropertyValue other = pOther as IntPropertyValue;
			return other != null ? mNumber.CompareTo(other.mNumber) : base.Compare(pOther);
		}

		public override IPropertyValue Clone()
		{
			return new IntPropertyValue(mNumber);
		}
	}
}
