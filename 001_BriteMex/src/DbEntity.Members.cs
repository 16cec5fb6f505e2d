/*
 * The members of DbEntity that reach the drawing database: the entity's id and handle, lookup of
 * the wrapper for an id or handle (one wrapper per handle, kept in the document's registry), the
 * owning block, deletion, the custom type, the property provider, and the virtual hooks that the
 * subclasses override (persistency and transform). The drawing database is the engine: an entity
 * is an engine object of kind "entity" whose Type is the managed class name, and mImpl points at
 * that object's native memory, whose first word is the handle.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using PelvitorEngine;

namespace BriteMex
{
	public partial class DbEntity
	{
		/// <summary>
		/// The transform applied through TransformBy while the reactor is on is passed on to the
		/// callbacks; this flag records that EnableReactor ran.
		/// </summary>
		private bool mReactorEnabled;

		/// <summary>
		/// Used by the data-only subclasses (polygon mesh, triangle mesh, raster image) and by the
		/// layout entities, which get their native pointer later, if at all.
		/// </summary>
		private protected DbEntity()
		{
		}

		/// <summary>
		/// Wraps an existing entity by its object id; the id and the entity share one address.
		/// </summary>
		internal unsafe DbEntity(OdDbObjectId* pObjId) : this((EntityImpl*)pObjId)
		{
		}

		/// <summary>
		/// The engine object behind this wrapper, or null when the wrapper holds no pointer.
		/// </summary>
		internal unsafe EngineObject getObject()
		{
			EngineObject obj = Engine.FromImpl(mImpl);
			GC.KeepAlive(this);
			return obj;
		}

		/// <summary>
		/// A vector field of the entity ("x y z"); (0, 0, 0) until it is set.
		/// </summary>
		internal GeVec3d getVectorField(string pField)
		{
			string text = getValidObject().Get(pField);
			return text == null ? new GeVec3d() : GeometryManager.parseVec3d(text);
		}

		internal void setVectorField(string pField, GeVec3d pValue)
		{
			getValidObject().Set(pField, GeometryManager.formatVec3d(pValue));
		}

		/// <summary>
		/// Like getObject, but throws when the entity is gone, for the members that need one.
		/// </summary>
		internal EngineObject getValidObject()
		{
			EngineObject obj = getObject();
			if (obj == null || obj.Erased)
			{
				throw new InvalidOperationException("invalid entity");
			}
			return obj;
		}

		/// <summary>
		/// Creates the native entity of the given type in pOwner and returns its implementation
		/// pointer; a null owner throws before anything is created.
		/// </summary>
		internal static unsafe EntityImpl* createImpl(string pType, Block pOwner)
		{
			if (pOwner == null)
			{
				throw new ArgumentNullException("Block must not be null");
			}
			EngineObject obj = Engine.Create("entity", pType, "", pOwner.Name);
			return (EntityImpl*)obj.Impl;
		}

		/// <summary>
		/// Gets the id of this entity: its handle as upper-case hexadecimal text, e.g. "1A2".
		/// </summary>
		public unsafe string Id
		{
			get
			{
				if (mImpl == null)
				{
					return null;
				}
				return Handle.ToString("X", CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Gets the entity with the given id, or null when the id is null, not hexadecimal or names
		/// no live entity.
		/// </summary>
		public static DbEntity FromId(string pId)
		{
			ulong handle;
			if (string.IsNullOrEmpty(pId) || !ulong.TryParse(pId, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out handle))
			{
				return null;
			}
			return FromHandle(handle);
		}

		/// <summary>
		/// Gets the entity with the given handle, or null. A handle yields the same wrapper on every
		/// call for as long as the document registry holds it.
		/// </summary>
		public static unsafe DbEntity FromHandle(ulong pHandle)
		{
			EngineObject obj = Engine.Get(pHandle);
			if (obj == null || obj.Erased || obj.Kind != "entity")
			{
				return null;
			}
			DbEntity entity = null;
			if (DocumentManager.TryGetEntity(pHandle, ref entity) && entity != null && entity.mImpl != null)
			{
				return entity;
			}
			entity = wrap(obj);
			DocumentManager.RegisterEntity(pHandle, entity);
			return entity;
		}

		/// <summary>
		/// Wraps a drawable handed over by a tool: the drawable is the native entity itself.
		/// </summary>
		internal static unsafe DbEntity FromDrawable(pelvitor.mdl.IDrawable* pDrawable)
		{
			EngineObject obj = Engine.FromImpl(pDrawable);
			return obj == null ? null : FromHandle(obj.Handle);
		}

		/// <summary>
		/// Builds the wrapper of the managed class named by the object's type, e.g. a DbPolyline
		/// for "DbPolyline"; a type with no such class (a room element, a custom entity) becomes a
		/// plain DbEntity.
		/// </summary>
		private static unsafe DbEntity wrap(EngineObject pObj)
		{
			EntityImpl* impl = (EntityImpl*)pObj.Impl;
			Type type = null;
			if (!string.IsNullOrEmpty(pObj.Type))
			{
				Assembly assembly = typeof(DbEntity).Assembly;
				type = assembly.GetType("BriteMex." + pObj.Type) ?? assembly.GetType("BriteMex.Layout." + pObj.Type);
			}
			if (type != null && typeof(DbEntity).IsAssignableFrom(type) && !type.IsAbstract)
			{
				BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				ConstructorInfo byId = type.GetConstructor(flags, null, new[] { typeof(OdDbObjectId*) }, null);
				if (byId != null)
				{
					// Reflection cannot pass a pointer argument on every runtime, so the constructor
					// is called through a small method that takes the address as IntPtr.
					var method = new System.Reflection.Emit.DynamicMethod("wrap" + type.Name, typeof(DbEntity), new[] { typeof(IntPtr) }, typeof(DbEntity), true);
					var il = method.GetILGenerator();
					il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
					il.Emit(System.Reflection.Emit.OpCodes.Newobj, byId);
					il.Emit(System.Reflection.Emit.OpCodes.Ret);
					return ((Func<IntPtr, DbEntity>)method.CreateDelegate(typeof(Func<IntPtr, DbEntity>)))((IntPtr)impl);
				}
				ConstructorInfo plain = type.GetConstructor(flags, null, Type.EmptyTypes, null);
				if (plain != null)
				{
					DbEntity entity = (DbEntity)plain.Invoke(null);
					entity.mImpl = impl;
					return entity;
				}
			}
			return new DbEntity(impl);
		}

		/// <summary>
		/// Gets the name of the block that owns this entity, or null for an invalid entity.
		/// </summary>
		public string OwningBlock
		{
			get
			{
				EngineObject obj = getObject();
				return obj == null || obj.Erased ? null : obj.Block;
			}
		}

		/// <summary>
		/// True when the entity lies directly in the model space.
		/// </summary>
		public bool TopLevel
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Valid && OwningBlock == Engine.ModelSpace;
			}
		}

		/// <summary>
		/// The custom type name a plug-in gave the entity; kept on the wrapper until the entity is
		/// in the document and then stored with it.
		/// </summary>
		public string CustomType
		{
			get
			{
				EngineObject obj = getObject();
				return obj != null && obj.CustomType != null ? obj.CustomType : mCustomType;
			}
			set
			{
				mCustomType = value;
				EngineObject obj = getObject();
				if (obj != null)
				{
					obj.CustomType = value;
					Engine.NotifyModified(obj);
				}
			}
		}

		/// <summary>
		/// Erases the entity from the document; the wrapper becomes invalid.
		/// </summary>
		public void Delete()
		{
			EngineObject obj = getValidObject();
			Engine.Erase(obj);
			DocumentManager.UnregisterEntity(obj.Handle);
		}

		/// <summary>
		/// Returns the property provider of this entity, created on the first call and then reused.
		/// </summary>
		public unsafe IPropertyProvider GetPropertyProvider()
		{
			if (mPropertyProvider == null)
			{
				EngineObject obj = getValidObject();
				mPropertyProvider = new IPropertyProvider((pelvitor.prop.IProvider*)obj.Impl);
			}
			return mPropertyProvider;
		}

		/// <summary>
		/// Drops the pointer without releasing it, because the document that owned the entity is
		/// gone; Valid reports false from then on.
		/// </summary>
		internal unsafe void Invalidate()
		{
			mImpl = null;
			mReactorEnabled = false;
		}

		/// <summary>
		/// Turns on the transform notifications of this entity, which TransformBy then passes to
		/// HandleEomTransformed.
		/// </summary>
		internal void EnableReactor()
		{
			if (Valid)
			{
				mReactorEnabled = true;
			}
		}

		/// <summary>
		/// The entity got its object id, i.e. it is stored in the document now; the wrapper takes
		/// the id over and registers itself. Subclasses replay what they buffered.
		/// </summary>
		internal virtual unsafe void notifyPersistancyChanged(OdDbObjectId* pObjId)
		{
			EngineObject obj = Engine.FromImpl(pObjId);
			if (obj != null)
			{
				mImpl = (EntityImpl*)obj.Impl;
				if (mCustomType != null && obj.CustomType == null)
				{
					obj.CustomType = mCustomType;
				}
				DocumentManager.RegisterEntity(obj.Handle, this);
			}
		}

		/// <summary>
		/// Applies pTransform to the stored transform of the entity ("Transform": the 16 matrix
		/// values, row by row) and tells the callbacks when the reactor is on. A null matrix or an
		/// invalid entity gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal virtual bool transformByImpl(GeMatrix pTransform)
		{
			EngineObject obj = getObject();
			if (pTransform == null || obj == null || obj.Erased)
			{
				return false;
			}
			GeMatrix current = GeometryManager.getStoredTransform(obj);
			GeMatrix next = current == null ? pTransform : current.PostMult(pTransform);
			GeometryManager.setStoredTransform(obj, next);
			if (mReactorEnabled)
			{
				HandleEomTransformed(pTransform, false);
			}
			return true;
		}

		/// <summary>
		/// Gets or sets the name of the entity; empty until set.
		/// </summary>
		public string Name
		{
			get
			{
				return getValidObject().Name;
			}
			set
			{
				EngineObject obj = getValidObject();
				obj.Name = value ?? "";
				Engine.NotifyModified(obj);
			}
		}

		/// <summary>
		/// Gets or sets the hyperlink of the entity; a link with no name when none was set.
		/// </summary>
		public Hyperlink Link
		{
			get
			{
				EngineObject obj = getValidObject();
				Hyperlink link = new Hyperlink();
				link.Name = obj.Get("LinkName");
				link.Description = obj.Get("LinkDescription");
				link.Sublocation = obj.Get("LinkSublocation");
				link.Valid = link.Name != null;
				return link;
			}
			set
			{
				EngineObject obj = getValidObject();
				obj.Fields["LinkDescription"] = value.Description ?? "";
				obj.Fields["LinkSublocation"] = value.Sublocation ?? "";
				obj.Set("LinkName", value.Name);
			}
		}

		/// <summary>
		/// Gets or sets the name of the layer the entity lies on.
		/// </summary>
		public string Layer
		{
			get
			{
				return getValidObject().Layer;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentException("layer name must not be empty");
				}
				EngineObject obj = getValidObject();
				obj.Layer = value;
				Engine.NotifyModified(obj);
			}
		}

		/// <summary>
		/// Gets or sets the colour of the entity; by layer until one is set.
		/// </summary>
		public EntityColor Color
		{
			get
			{
				EngineObject obj = getValidObject();
				EntityColor color = new EntityColor();
				EntityColorMethod method;
				int argb;
				string methodText = obj.Get("ColorMethod");
				string valueText = obj.Get("ColorValue");
				color.Method = methodText != null && Enum.TryParse(methodText, out method) ? method : EntityColorMethod.ByLayer;
				color.Color = valueText != null && int.TryParse(valueText, NumberStyles.Integer, CultureInfo.InvariantCulture, out argb)
					? System.Drawing.Color.FromArgb(argb) : System.Drawing.Color.Empty;
				return color;
			}
			set
			{
				EngineObject obj = getValidObject();
				obj.Fields["ColorMethod"] = value.Method.ToString();
				obj.Set("ColorValue", value.Color.ToArgb().ToString(CultureInfo.InvariantCulture));
			}
		}

		/// <summary>
		/// Tells the document that the entity's geometry changed, so views and listeners update.
		/// </summary>
		public void UpdateGeometry()
		{
			Engine.NotifyModified(getValidObject());
		}

		/// <summary>
		/// Gets the box around the stored geometry of the entity (with its own transform), after
		/// pTransform is applied to it; an entity without geometry gives an empty box.
		/// </summary>
		public GeBoundingBox3d GetBoundingBox(GeMatrix pTransform)
		{
			GeBoundingBox3d box = new GeBoundingBox3d();
			GeometryManager.extendBox(ref box, getValidObject(), p => pTransform == null ? p : pTransform.Transform(p), new HashSet<string>());
			return box;
		}

		/// <summary>
		/// Boolean operations make a new solid in pOwner (null: this entity's block) that records
		/// the operation and both operands (see Modeling.Csg); both operands stay as they are.
		/// </summary>
		public DbEntity Cut2(DbEntity pEntity, Block pOwner)
		{
			return BriteMex.Modeling.Csg.Boolean("Cut", this, pEntity, pOwner);
		}

		public DbEntity Common2(DbEntity pEntity, Block pOwner)
		{
			return BriteMex.Modeling.Csg.Boolean("Common", this, pEntity, pOwner);
		}

		public DbEntity Fuse2(DbEntity pEntity, Block pOwner)
		{
			return BriteMex.Modeling.Csg.Boolean("Fuse", this, pEntity, pOwner);
		}
	}
}
