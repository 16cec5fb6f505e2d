/*
 * Describes one property by key, type, name and description. A Choice descriptor gets a list of
 * allowed values and a Group descriptor gets a list of sub-descriptors, and both lists are created
 * in the constructor. For any other type neither list exists, so ValueSet and SubProperties return
 * null and both Add methods ignore their input.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace BriteMex
{
	public class PropertyDescriptor : IPropertyDescriptor
	{

		// ----- CONSTRUCTOR

		public PropertyDescriptor(string pKey, PropertyType pType, string pName, string pDescription)
		{
			mKey = pKey;
			mType = pType;
			mName = pName;
			mDescription = pDescription;

			// The type cannot change after construction, so which list exists, if either, is
			// decided here once.
			switch(mType)
			{
				case PropertyType.Choice:
					mValueSet = new List<PropertyValue>();
					break;
				
				case PropertyType.Group:
					mSubProps = new List<IPropertyDescriptor>();
					break;
			}
			
		}
		// ----- PROPERTIES

		public virtual string Key
		{
			get
			{
				return mKey;
			}
		}
		public virtual PropertyType Type
		{
			get
			{
				return mType;
			}
		}
		public virtual string Name
		{
			get
			{
				return mName;
			}
		}
		public virtual string Description
		{
			get
			{
				return mDescription;
			}
		}


		public virtual ReadOnlyCollection<PropertyValue> ValueSet
		{
			get
			{
				// AsReadOnly wraps the live list, so values added later through AddChoiceValue
				// also show up in a collection returned earlier.
				return (mValueSet != null) ? mValueSet.AsReadOnly() : null;
			}
		}
		public virtual ReadOnlyCollection<IPropertyDescriptor> SubProperties
		{
			get
			{
				return (mSubProps != null) ? mSubProps.AsReadOnly() : null;
			}
		}
		// ----- MEMBER

		public void AddSubProperty(PropertyDescriptor pSubProp)
		{
			// Null arguments are ignored. The same descriptor can be added more than once.
			if (mSubProps != null && pSubProp != null)
			{
				mSubProps.Add(pSubProp);
			}
		}
		
		public void AddChoiceValue(ChoicePropertyValue pValue)
		{
			if (mValueSet != null && pValue != null)
			{
				mValueSet.Add(pValue);
			}
		}
		// ----- FIELD

		private string mKey;
		private PropertyType mType;
		private string mName;
		private string mDescription;

		private List<PropertyValue> mValueSet;
		private List<IPropertyDescriptor> mSubProps;
	}
}
