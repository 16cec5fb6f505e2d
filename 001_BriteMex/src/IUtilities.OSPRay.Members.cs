/*
 * Length conversion between the document length units.
 */
using System;

namespace BriteMex
{
	public sealed partial class IUtilities
	{
		/// <summary>
		/// Converts pValue from the unit pFrom to the unit pTo; for example 1 Centimeter gives
		/// 0.01 Meter. With Undefined on either side the value is returned unchanged.
		/// </summary>
		public double convertLengthUnit(double pValue, LengthUnit pFrom, LengthUnit pTo)
		{
			if (pFrom == LengthUnit.Undefined || pTo == LengthUnit.Undefined || pFrom == pTo)
			{
				return pValue;
			}
			return pValue * MetersPerUnit(pFrom) / MetersPerUnit(pTo);
		}

		/// <summary>
		/// The length of one pUnit in meters.
		/// </summary>
		private static double MetersPerUnit(LengthUnit pUnit)
		{
			switch (pUnit)
			{
			case LengthUnit.Millimeter: return 0.001;
			case LengthUnit.Centimeter: return 0.01;
			case LengthUnit.Inch: return 0.0254;
			case LengthUnit.Feet: return 0.3048;
			case LengthUnit.Meter: return 1.0;
			case LengthUnit.Kilometer: return 1000.0;
			case LengthUnit.Yard: return 0.9144;
			case LengthUnit.Mile: return 1609.344;
			default:
				throw new ArgumentOutOfRangeException("pUnit", "invalid length unit");
			}
		}
	}
}
