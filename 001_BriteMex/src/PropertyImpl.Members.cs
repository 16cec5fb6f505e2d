/*
 * One property of a provider. It is either a property the native core keeps on an engine object
 * (declaration and value text there) or one a plug-in supplies through IPropertyCallbacks (its
 * descriptor, with value and state asked from the callbacks). Reads always go to the source, so a
 * PropertyImpl shows the current value. Hidden is kept by the provider for either kind.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using PelvitorEngine;

namespace BriteMex
{
	partial class PropertyImpl
	{
		private readonly PropertyProvider mOwner;
		private readonly EngineObject mObject;
		private readonly EngineProperty mEngineProperty;
		private readonly IPropertyCallbacks mCallbacks;
		private readonly IPropertyDescriptor mCallbackDescriptor;

		/// <summary>
		/// The property pProperty of the engine object pObject.
		/// </summary>
		internal PropertyImpl(PropertyProvider pOwner, EngineObject pObject, EngineProperty pProperty)
		{
			mOwner = pOwner;
			mObject = pObject;
			mEngineProperty = pProperty;
		}

		/// <summary>
		/// The property pDescriptor supplied by pCallbacks.
		/// </summary>
		internal PropertyImpl(PropertyProvider pOwner, IPropertyCallbacks pCallbacks, IPropertyDescriptor pDescriptor)
		{
			mOwner = pOwner;
			mCallbacks = pCallbacks;
			mCallbackDescriptor = pDescriptor;
		}

		public virtual string Key
		{
			get { return mCallbacks != null ? mCallbackDescriptor.Key : mEngineProperty.Key; }
		}

		public virtual PropertyType Type
		{
			get { return mCallbacks != null ? mCallbackDescriptor.Type : toManagedType(mEngineProperty.Type); }
		}

		public virtual string Name
		{
			get { return mCallbacks != null ? mCallbackDescriptor.Name : mEngineProperty.Name; }
		}

		public virtual string Description
		{
			get { return mCallbacks != null ? mCallbackDescriptor.Description : mEngineProperty.Description; }
		}

		/// <summary>
		/// The allowed values; null when the property does not restrict them (a choice always has a
		/// set, maybe empty).
		/// </summary>
		public virtual ReadOnlyCollection<PropertyValue> ValueSet
		{
			get
			{
				if (mCallbacks != null)
				{
					return mCallbackDescriptor.ValueSet;
				}
				PropertyType type = Type;
				if (mEngineProperty.ValueSet.Count == 0 && type != PropertyType.Choice)
				{
					return null;
				}
				List<PropertyValue> values = new List<PropertyValue>();
				foreach (KeyValuePair<string, string> entry in mEngineProperty.ValueSet)
				{
					values.Add(type == PropertyType.Choice ? new ChoicePropertyValue(entry.Key, entry.Value) : PropertyValue.FromText(type, entry.Key));
				}
				return values.AsReadOnly();
			}
		}

		/// <summary>
		/// The current value, or null when the property has none. A choice of the native core comes
		/// with the text its value set gives it.
		/// </summary>
		public virtual PropertyValue Value
		{
			get
			{
				if (mCallbacks != null)
				{
					return mCallbacks.GetPropertyValue(Key);
				}
				string text = Engine.GetPropertyValue(mObject, mEngineProperty);
				if (text == null)
				{
					return null;
				}
				PropertyType type = Type;
				if (type == PropertyType.Choice)
				{
					foreach (KeyValuePair<string, string> entry in mEngineProperty.ValueSet)
					{
						if (entry.Key == text)
						{
							return new ChoicePropertyValue(entry.Key, entry.Value);
						}
					}
				}
				return PropertyValue.FromText(type, text);
			}
		}

		public virtual PropertyState State
		{
			get
			{
				PropertyState state;
				if (mCallbacks != null)
				{
					state = mCallbacks.GetPropertyState(Key);
				}
				else
				{
					int states = mEngineProperty.States;
					if (Type != PropertyType.Group && Engine.GetPropertyValue(mObject, mEngineProperty) == null)
					{
						states |= 1;
					}
					state = toManagedState(states);
				}
				if (mOwner.IsHidden(Key))
				{
					state |= PropertyState.Hidden;
				}
				return state;
			}
		}

		/// <summary>
		/// Sets the value and returns true. It returns false, changing nothing, for a null value, a
		/// value of another type, a read-only property, or a choice key outside the value set. The
		/// engine keeps no undo history, so pUndoable has no effect.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SetValue(PropertyValue pValue, [MarshalAs(UnmanagedType.U1)] bool pUndoable)
		{
			if (pValue == null || pValue.Type != Type || (State & PropertyState.ReadOnly) != 0)
			{
				return false;
			}
			if (pValue.Type == PropertyType.Choice)
			{
				ReadOnlyCollection<PropertyValue> valueSet = ValueSet;
				if (valueSet != null && valueSet.Count != 0 && !ContainsKey(valueSet, pValue.ValueAsString))
				{
					return false;
				}
			}
			if (mCallbacks != null)
			{
				mCallbacks.SetPropertyValue(Key, pValue);
				mOwner.RaiseChanged(true);
			}
			else
			{
				Engine.SetPropertyValue(mObject, mEngineProperty.Key, mEngineProperty, pValue.ValueAsString);
			}
			return true;
		}

		private static bool ContainsKey(ReadOnlyCollection<PropertyValue> pValueSet, string pKey)
		{
			foreach (PropertyValue value in pValueSet)
			{
				if (value != null && value.ValueAsString == pKey)
				{
					return true;
				}
			}
			return false;
		}

		public virtual void Hide()
		{
			mOwner.SetHidden(Key, true);
		}

		public virtual void Unhide()
		{
			mOwner.SetHidden(Key, false);
		}
	}
}
