/*
 * A single-line text value; its text form is the text itself (null is kept as "").
 */
using System;

namespace BriteMex
{
	public partial class StringPropertyValue : IStringPropertyValue
	{
		private string mText;

		public StringPropertyValue(string pValue)
		{
			mText = pValue ?? "";
		}

		public string Value
		{
			get { return mText; }
			set { mText = value ?? ""; }
		}

		public override PropertyType Type
		{
			get { return PropertyType.String; }
		}

		public override string ValueAsString
		{
			get { return mText; }
			set { mText = value ?? ""; }
		}

		public override IPropertyValue Clone()
		{
			return new StringPropertyValue(mText);
		}
	}
}
