/*
 * The yes/no value; its text form is "true" or "false" ("1" and "0" are read too).
 */
using System;

namespace BriteMex
{
	public partial class BoolPropertyValue : IBoolPropertyValue
	{
		private bool mFlag;

		public BoolPropertyValue(bool pValue)
		{
			mFlag = pValue;
		}

		public bool Value
		{
			get { return mFlag; }
			set { mFlag = value; }
		}

		public override PropertyType Type
		{
			get { return PropertyType.Bool; }
		}

		public override string ValueAsString
		{
			get { return mFlag ? "true" : "false"; }
			set
			{
				string text = (value ?? "").Trim();
				if (text == "1")
				{
					mFlag = true;
				}
				else if (text == "0")
				{
					mFlag = false;
				}
				else
				{
					mFlag = bool.Parse(text);
				}
			}
		}

		/// <summary>
		/// false comes before true; anything else compares as PropertyValue does.
		/// </summary>
		public override int Compare(IPropertyValue pOther)
		{
			BoolPropertyValue other = pOther as BoolPropertyValue;
			return other != null ? mFlag.CompareTo(other.mFlag) : base.Compare(pOther);
		}

		public override IPropertyValue Clone()
		{
			return new BoolPropertyValue(mFlag);
		}
	}
}
