/*
 * An amount of money in a currency unit. Its text form is the invariant amount followed by the
 * unit, e.g. "300 EUR" ("300" when there is no unit); a value without a currency has the text "".
 */
using System;
using System.Globalization;

namespace BriteMex
{
    public partial class CurrencyPropertyValue : ICurrencyPropertyValue
    {
        private Currency mCurrency;

        public CurrencyPropertyValue(Currency pValue)
        {
            mCurrencyValue = new CurrencyValueHandle();
            mCurrency = pValue;
        }

        public Currency Value
        {
            get { return mCurrency; }
            set { mCurrency = value; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Currency; }
        }

        public override string ValueAsString
        {
            get
            {
                if (mCurrency == null)
                {
                    return "";
                }
                string amount = mCurrency.Value.ToString(CultureInfo.InvariantCulture);
                return string.IsNullOrEmpty(mCurrency.Unit) ? amount : amount + " " + mCurrency.Unit;
            }
            set
            {
                string text = (value ?? "").Trim();
                if (text.Length == 0)
                {
                    mCurrency = null;
                    return;
                }
                int space = text.IndexOf(' ');
                string amount = space < 0 ? text : text.Substring(0, space);
                string unit = space < 0 ? "" : text.Substring(space + 1).Trim();
                mCurrency = new Currency(unit, decimal.Parse(amount, NumberStyles.Number, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Amounts of the same unit compare by amount, other units by unit name; no currency comes
        /// first.
        /// </summary>
        public override int Compare(IPropertyValue pOther)
        {
            CurrencyPropertyValue other = pOther as CurrencyPropertyValue;
            if (other == null)
            {
                return base.Compare(pOther);
            }
            if (mCurrency == null || other.mCurrency == null)
            {
                return (mCurrency != null).CompareTo(other.mCurrency != null);
            }
            int unit = string.CompareOrdinal(mCurrency.Unit, other.mCurrency.Unit);
            return unit != 0 ? unit : mCurrency.Value.CompareTo(other.mCurrency.Value);
        }

        public override IPropertyValue Clone()
        {
            return new CurrencyPropertyValue(mCurrency != null ? new Currency(mCurrency.Unit, mCurrency.Value) : null);
        }
    }
}
