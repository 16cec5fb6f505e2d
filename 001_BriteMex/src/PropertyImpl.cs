/*
 * Maps native property types and state bit flags to the managed PropertyType and PropertyState
 * enums, and maps states back to native bits. Category always returns Ofml in this class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace BriteMex
{
	class PropertyImpl : IProperty
	{

		// ----- PROPERTIES

		public virtual PropertyCategory Category
		{
			get
			{
				return PropertyCategory.Ofml;
			}
		}

		// ----- OPERATION

		public static PropertyType toManagedType(pelvitor.prop.PropertyType pType)
		{
			// FLOAT maps to Double. RICH_TEXT, TABLE, PROPERTY_FILE and any value not listed all
			// map to Unknown, so those cannot be told apart afterwards.
			switch (pType)
			{
				case pelvitor.prop.PropertyType.BOOL:
					return PropertyType.Bool;

				case pelvitor.prop.PropertyType.INTEGER:
					return PropertyType.Int;

				case pelvitor.prop.PropertyType.STRING:
					return PropertyType.String;

				case pelvitor.prop.PropertyType.FLOAT:
					return PropertyType.Double;

				case pelvitor.prop.PropertyType.COLOR:
					return PropertyType.Color;

				case pelvitor.prop.PropertyType.LENGTH:
					return PropertyType.Length;

				case pelvitor.prop.PropertyType.CHOICE:
					return PropertyType.Choice;

				case pelvitor.prop.PropertyType.TEXT:
					return PropertyType.Text;

				case pelvitor.prop.PropertyType.CURRENCY:
					return PropertyType.Currency;

				case pelvitor.prop.PropertyType.RICH_TEXT:
					return PropertyType.Unknown;

				case pelvitor.prop.PropertyType.FONT:
					return PropertyType.Font;

				case pelvitor.prop.PropertyType.TABLE:
					return PropertyType.Unknown;

				case pelvitor.prop.PropertyType.GROUP:
					return PropertyType.Group;

				case pelvitor.prop.PropertyType.PROPERTY_FILE:
					return PropertyType.Unknown;

				case pelvitor.prop.PropertyType.IMAGE:
					return PropertyType.Image;

				default:
					return PropertyType.Unknown;
			}
		}
		
		public static PropertyState toManagedState(int pStates)
		{
			PropertyState lState = PropertyState.None;
			
			// Bit 1 maps to Null, 2 to Enabled, 4 to Hidden, 64 to ReadOnly and 16 to Editable,
			// and all other bits are dropped. A plain assignment works because lState is still
			// None at this point. Example: 18 is 16 plus 2, which gives Enabled with Editable.
			lState = ((1 & pStates) == 0) ? lState : PropertyState.Null;
			if ((2 & pStates) != 0)
				lState = lState | PropertyState.Enabled;
			
			if ((4 & pStates) != 0)
				lState = lState | PropertyState.Hidden;
			
			if ((64 & pStates) != 0)
				lState = lState | PropertyState.ReadOnly;
			
			if ((16 & pStates) != 0)
				lState = lState | PropertyState.Editable;
			
			return lState;
		}
		
		public static int toNativeState(PropertyState pState)
		{
			int lRetVal = 0;
			
			// This is the reverse of toManagedState. For example, Enabled with Editable gives 2 OR
			// 16 = 18. Native bits that toManagedState drops, such as 8, do not come back after a
			// round trip.
			lRetVal = ((pState & PropertyState.Null) == PropertyState.None) ? lRetVal : 1;
			if ((pState & PropertyState.Enabled) != 0)
				lRetVal = lRetVal | 2;
			
			if ((pState & PropertyState.Hidden) != 0)
				lRetVal = lRetVal | 4;
			
			if ((pState & PropertyState.ReadOnly) != 0)
				lRetVal = lRetVal | 64;
			
			if ((pState & PropertyState.Editable) != 0)
				lRetVal = lRetVal | 16;
			
			return lRetVal;
		}

		// ----- FIELD

		private ProviderHandle mProvider;
		private PropertyHandle mProperty;
		private DescriptorHandle mDescriptor;
	}
}
