/*
 * What every property value shares: its type, its text form (invariant culture, the form the
 * native core keeps a value in), comparison and copying. Values of different types order by type;
 * values of one type by their text unless the type compares its own way. FromText makes the value
 * of a given type from its text form.
 */
using System;
using System.Globalization;

namespace BriteMex
{
	public abstract partial class PropertyValue : IPropertyValue
	{
		/// <summary>
		/// Every value starts with its own, empty native value handle.
		/// </summary>
		protected PropertyValue()
		{
			mValue = new ValueHandle();
		}

		public abstract PropertyType Type { get; }

		/// <summary>
		/// The value as text, e.g. "3", "0.5", "true", "#FF0000FF" or a choice key; the setter
		/// parses that form and throws FormatException on text of another form.
		/// </summary>
		public abstract string ValueAsString { get; set; }

		/// <summary>
		/// Below zero when this value comes before pOther, zero when equal, above zero after; a null
		/// pOther comes first.
		/// </summary>
		public virtual int Compare(IPropertyValue pOther)
		{
			if (pOther == null)
			{
				return 1;
			}
			if (pOther.Type != Type)
			{
				return Type.CompareTo(pOther.Type);
			}
			return string.CompareOrdinal(ValueAsString, pOther.ValueAsString);
		}

		public abstract IPropertyValue Clone();

		public override string ToString()
		{
			return ValueAsString;
		}

		/// <summary>
		/// The value of type pType whose text form is pText; null for a group or an unknown type.
		/// </summary>
		internal static PropertyValue FromText(PropertyType pType, string pText)
		{
			PropertyValue value;
			switch (pType)
			{
				case PropertyType.Bool: value = new BoolPropertyValue(false); break;
				case PropertyType.Int: value = new IntPropertyValue(0); break;
				case PropertyType.String: value = new StringPropertyValue(""); break;
				case PropertyType.Double: value = new DoublePropertyValue(0.0); break;
				case PropertyType.Color: value = new ColorPropertyValue(System.Drawing.Color.Empty); break;
				case PropertyType.Length: value = new LengthPropertyValue(0.0); break;
				case PropertyType.Choice: value = new ChoicePropertyValue(""); break;
				case PropertyType.Text: value = new TextPropertyValue(""); break;
				case PropertyType.Currency: value = new CurrencyPropertyValue(null); break;
				case PropertyType.Font: value = new FontPropertyValue(""); break;
				case PropertyType.Image: value = new ImagePropertyValue(""); break;
				case PropertyType.Area: value = new AreaPropertyValue(0.0); break;
				default: return null;
			}
			value.ValueAsString = pText;
			return value;
		}

		internal static string FormatDouble(double pValue)
		{
			return pValue.ToString("R", CultureInfo.InvariantCulture);
		}

		internal static double ParseDouble(string pText)
		{
			return double.Parse(pText, NumberStyles.Float, CultureInfo.InvariantCulture);
		}
	}
}
