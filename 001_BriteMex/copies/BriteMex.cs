// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/BriteMex.cs.

// The built copy: src/DbAttribute.cs:5-20
namespace BriteMex {
	public sealed class DbAttribute : DbEntity
	{
		internal unsafe DbAttribute(OdDbObjectId* pObjId) : base(pObjId)
		{
		}
	}
}

// The built copy: src/DbLight.cs:5-52
namespace BriteMex {
	public sealed class DbLight : DbEntity
	{
		/// <summary>
		/// Pairs a light with a placement matrix; both are fixed at construction and exposed only
		/// through getters.
		/// </summary>
		public class Instance
		{
			private DbLight mLight;
			private GeMatrix mTransform;

			internal Instance(DbLight pLight, GeMatrix pTransform)
			{
				mLight = pLight;
				mTransform = pTransform;
			}

			public DbLight Light
			{
				get
				{
					return mLight;
				}
			}

			public GeMatrix Transform
			{
				get
				{
					return mTransform;
				}
			}
		}

		internal unsafe DbLight(OdDbObjectId* pObjId) : base(pObjId)
		{
		}
	}
}

// The built copy: src/DbSolid.cs:5-20
namespace BriteMex {
	public sealed class DbSolid : DbEntity
	{
		internal unsafe DbSolid(OdDbObjectId* pObjId) : base(pObjId)
		{
		}
	}
}

// The built copy: src/DbPointCloud.cs:5-20
namespace BriteMex {
	public sealed class DbPointCloud : DbEntity
	{
		internal unsafe DbPointCloud(OdDbObjectId* pObjId) : base(pObjId)
		{
		}
	}
}

// The built copy: src/PropertyDescriptor.cs:9-105
namespace BriteMex {
	/// <summary>
	/// Choice descriptors get a value list and Group descriptors a sub-property list; other types
	/// get neither, so ValueSet and SubProperties return null and the Add methods ignore their
	/// arguments.
	/// </summary>
	public class PropertyDescriptor : IPropertyDescriptor
	{
		private string mKey;

		private PropertyType mType;

		private string mName;

		private string mDescription;

		private List<PropertyValue> mValueSet;

		private List<IPropertyDescriptor> mSubProps;

		public PropertyDescriptor(string pKey, PropertyType pType, string pName, string pDescription)
		{
			mKey = pKey;
			mType = pType;
			mName = pName;
			mDescription = pDescription;
			switch (mType)
			{
				case PropertyType.Choice:
					mValueSet = new List<PropertyValue>();
					break;
				case PropertyType.Group:
					mSubProps = new List<IPropertyDescriptor>();
					break;
			}
		}
		public virtual string Key { get { return mKey; } }
		public virtual PropertyType Type { get { return mType; } }
		public virtual string Name { get { return mName; } }
		public virtual string Description { get { return mDescription; } }
		/// <summary>
		/// Read-only views over the live lists, so values added later show through collections
		/// already handed out.
		/// </summary>
		public virtual ReadOnlyCollection<PropertyValue> ValueSet { get { return mValueSet != null ? mValueSet.AsReadOnly() : null; } }
		public virtual ReadOnlyCollection<IPropertyDescriptor> SubProperties { get { return mSubProps != null ? mSubProps.AsReadOnly() : null; } }

		/// <summary>
		/// Has an effect only on Group descriptors with a non-null argument; nothing checks for
		/// duplicates.
		/// </summary>
		public void AddSubProperty(PropertyDescriptor pSubProp)
		{
			if (mSubProps != null && pSubProp != null)
			{
				mSubProps.Add(pSubProp);
			}
		}

		/// <summary>
		/// Has an effect only on Choice descriptors with a non-null argument.
		/// </summary>
		public void AddChoiceValue(ChoicePropertyValue pValue)
		{
			if (mValueSet != null && pValue != null)
			{
				mValueSet.Add(pValue);
			}
		}
	}
}

// The built copy: src/BoolPropertyValue.cs:7-42
namespace BriteMex {
	public class BoolPropertyValue : PropertyValue
	{
		private readonly BooleanValueHandle mBoolValue;

		public void PrepareBoolean()
		{
		}

		/// <summary>
		/// The finally block releases the boolean handle even if the base dispose throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				try
				{
					base.Dispose(true);
				}
				finally
				{
					mBoolValue.Dispose();
				}
				return;
			}
			base.Dispose(false);
		}
	}
}

// The built copy: src/IntPropertyValue.cs:7-41
namespace BriteMex {
	public class IntPropertyValue : PropertyValue
	{
		private readonly LongValueHandle mLongValue;

		public void PrepareInteger()
		{
		}

		/// <summary>
		/// The finally block releases the long-value handle even if the base dispose throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				try
				{
					base.Dispose(true);
				}
				finally
				{
					mLongValue.Dispose();
				}
				return;
			}
			base.Dispose(false);
		}
	}
}

// The built copy: src/StringPropertyValue.cs:7-43
namespace BriteMex {
	public class StringPropertyValue : PropertyValue
	{
		private readonly StringValueHandle mStringValue;

		public void PrepareString()
		{
		}

		/// <summary>
		/// The finally block releases the string-value handle even if the base dispose throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				try
				{
					base.Dispose(true);
				}
				finally
				{
					mStringValue.Dispose();
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
