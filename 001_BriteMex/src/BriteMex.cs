/*
 * Wraps the host's native drawing entities so plugin code can use them. DbEntity holds a pointer
 * to a native entity, wraps each native call with GC.KeepAlive so the wrapper stays alive until
 * the call returns, and drops its native reference on the finalizer path. Subclasses such as block
 * references, meshes and text keep data on the wrapper while the native object is not yet
 * persistent, and replay it when notifyPersistancyChanged runs. Native reactor notifications are
 * passed on to registered callbacks and to the visibility and open-block events.
 * PropertyDescriptor and PropertyImpl describe typed properties and translate native property
 * types and state bit flags, while the value handle classes each own one native reference and
 * release it through EomReleaseInvoker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using eom;
using pelvitor;
using pelvitor.mdl;
using pelvitor.prop;
using pelvitor.ui;

namespace BriteMex
{
	public partial class DbEntity : IDisposable
	{
		/// <summary>
		/// Native entity pointer, also cast to OdDbObjectId* for id-based native calls, so both
		/// views share one address; ReleaseImpl sets it to null, after which Valid reports false.
		/// </summary>
		private unsafe EntityImpl* mImpl;
		private object mCustomObject;
		private System.EventHandler mVisibilityChanged;
		private string mCustomType;
		private IPropertyProvider mPropertyProvider;
		/// <summary>
		/// Created on the first AddCallbacks; being a set, registering the same callbacks object
		/// twice still notifies it only once.
		/// </summary>
		private HashSet<DbEntityCallbacks> mCallbacks;
		private unsafe EomReactor* mEomReactor;

		/// <summary>
		/// Throws before storing the pointer when pPage is null, so the page never registers a
		/// wrapper that has no page.
		/// </summary>
		internal unsafe DbEntity(Layout.Page pPage, EntityImpl* pImpl)
		{
			mEomReactor = null;
			if (pPage == null)
			{
				throw new ArgumentNullException("Page must not be null");
			}
			mImpl = pImpl;
			pPage.AddEntity(this);
		}

		/// <summary>
		/// Custom type and object are assigned before AddEntityInternal, so the owning block
		/// already sees them when it registers the entity.
		/// </summary>
		internal unsafe DbEntity(Block pOwner, string pCustomType, object pCustomObject, EntityImpl* pImpl)
		{
			mEomReactor = null;
			if (pOwner == null)
			{
				throw new ArgumentNullException("Block must not be null");
			}
			mImpl = pImpl;
			CustomType = pCustomType;
			CustomObject = pCustomObject;
			pOwner.AddEntityInternal(this);
		}

		internal unsafe DbEntity(Block pOwner, EntityImpl* pImpl) : this(pOwner, null, null, pImpl)
		{
		}

		/// <summary>
		/// Wraps an existing native entity without registering it with any page or block.
		/// </summary>
		internal unsafe DbEntity(EntityImpl* pImpl)
		{
			mEomReactor = null;
			mImpl = pImpl;
		}

		/// <summary>
		/// Passes false so Dispose takes the branch that calls ReleaseImpl and drops the native
		/// reference.
		/// </summary>
		~DbEntity()
		{
			Dispose(false);
		}

		/// <summary>
		/// Copies mImpl to a local before the null check and nulls the field afterwards, so a
		/// repeated call finds null and does not deref the same object twice; the attribute lets
		/// corrupted-state exceptions from the native call reach managed handlers.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		private unsafe void ReleaseImpl()
		{
			EntityImpl* ptr = mImpl;
			if (ptr != null)
			{
				Methods.deref(ptr);
			}
			mImpl = null;
			GC.KeepAlive(this);
		}

		private void OnDispose()
		{
		}

		/// <summary>
		/// True only when a pointer is held and the native side still reports it valid.
		/// </summary>
		public unsafe bool Valid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag;
				EntityImpl* ptr = mImpl;
				if (ptr != null && Methods.valid(ptr))
				{
					flag = true;
				}
				else
				{
					flag = false;
				}
				GC.KeepAlive(this);
				return flag;
			}
		}


		public unsafe bool IsExternal
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag;
				EntityImpl* ptr = mImpl;
				// The short-circuit order keeps a null or invalid pointer from ever reaching
				// isExternal.
				if (ptr != null && Methods.valid(ptr) && Methods.isExternal((OdDbObjectId*)ptr))
				{
					flag = true;
				}
				else
				{
					flag = false;
				}
				GC.KeepAlive(this);
				return flag;
			}
		}

		/// <summary>
		/// Goes through the virtual transformByImpl so subclasses such as DbText can intercept the
		/// transform; the return value is whatever that method reports.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool TransformBy(GeMatrix pTransform)
		{
			return transformByImpl(pTransform);
		}

		/// <summary>
		/// The Obsolete attribute with error set to true makes any call from source fail to
		/// compile; at run time it adapts the IBlock through Methods.wrap and forwards to
		/// Clone(Block).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbEntity Clone(IBlock pOwner)
		{
			DbEntity result = Clone(Methods.wrap(pOwner));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Clones by handing a one-element list to the target block's CloneEntities; an invalid
		/// entity throws, and any result count other than one is treated as failure and throws.
		/// </summary>
		public DbEntity Clone(Block pOwner)
		{
			if (!Valid)
			{
				throw new InvalidOperationException("invalid entity");
			}
			Block block = null;
			List<DbEntity> list;
			IList<DbEntity> list2;
			Block block2 = pOwner;
			// With a null owner the copy goes into the entity's own owning block, e.g. an entity
			// in block "A" yields new Block("A"); if OwningBlock is null or empty, null is
			// returned instead of throwing.
			if (pOwner == null)
			{
				if (!string.IsNullOrEmpty(OwningBlock))
				{
					block = new Block(OwningBlock);
				}
				if (block == null)
				{
					return null;
				}
				block2 = block;
			}
			list = new List<DbEntity>();
			list.Add(this);
			list2 = block2.CloneEntities(list);
			if (list2.Count != 1)
			{
				throw new Exception("unexpected error");
			}
			return list2[0];
		}

		/// <summary>
		/// Passes the raw impl pointer as an object id with true as the second argument; no
		/// validity check happens first.
		/// </summary>
		public unsafe bool IsModelingSupported
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Methods.isModelingSupported((OdDbObjectId*)mImpl, true);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// These overloads pass null as the second argument and leave the result to the
		/// two-argument versions.
		/// </summary>
		public DbEntity Cut2(DbEntity pEntity)
		{
			return Cut2(pEntity, null);
		}

		public DbEntity Common2(DbEntity pEntity)
		{
			return Common2(pEntity, null);
		}

		public DbEntity Fuse2(DbEntity pEntity)
		{
			return Fuse2(pEntity, null);
		}

		public unsafe DbDictionary CustomData
		{
			get
			{
				// A zero first 64-bit word of the native entity is treated as the entity not being
				// stored in a document; otherwise each read returns a new DbDictionary wrapper.
				if (*(long*)mImpl == 0L)
				{
					throw new NotSupportedException("entity not in document");
				}
				GC.KeepAlive(this);
				return new DbDictionary(this);
			}
		}

		/// <summary>
		/// Plugin-side payload kept only on the managed wrapper; nothing here passes it to native
		/// code.
		/// </summary>
		public object CustomObject
		{
			get
			{
				return mCustomObject;
			}
			set
			{
				mCustomObject = value;
			}
		}

		/// <summary>
		/// Synchronized add and remove lock on the instance, so concurrent subscriptions cannot
		/// lose a handler.
		/// </summary>
		public event System.EventHandler VisibilityChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { mVisibilityChanged = (System.EventHandler)Delegate.Combine(mVisibilityChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { mVisibilityChanged = (System.EventHandler)Delegate.Remove(mVisibilityChanged, value); } }

		[SpecialName]
		protected void raise_VisibilityChanged(System.Object value0, System.EventArgs value1)
		{
			System.EventHandler eventDelegate = mVisibilityChanged;
			if (eventDelegate != null) { eventDelegate(value0, value1); }
		}

		/// <summary>
		/// A null callbacks object is ignored without the validity check; a non-null one needs a
		/// valid entity. EnableReactor runs after each add, so native transform notifications reach
		/// HandleEomTransformed.
		/// </summary>
		public void AddCallbacks(DbEntityCallbacks pCallbacks)
		{
			if (pCallbacks != null)
			{
				if (!Valid)
				{
					throw new InvalidOperationException("invalid entity");
				}
				if (mCallbacks == null)
				{
					mCallbacks = new HashSet<DbEntityCallbacks>();
				}
				mCallbacks.Add(pCallbacks);
				EnableReactor();
			}
		}

		/// <summary>
		/// Removing a callbacks object that was never added, or null, does nothing.
		/// </summary>
		public void RemoveCallbacks(DbEntityCallbacks pCallbacks)
		{
			HashSet<DbEntityCallbacks> hashSet = mCallbacks;
			if (hashSet != null)
			{
				hashSet.Remove(pCallbacks);
			}
		}

		/// <summary>
		/// Called when the entity receives its object id; routes into the virtual
		/// notifyPersistancyChanged so subclasses can replay buffered data.
		/// </summary>
		internal unsafe void setObjectId(OdDbObjectId* pObjId)
		{
			notifyPersistancyChanged(pObjId);
		}

		internal unsafe OdDbObjectId* getObjectId()
		{
			return (OdDbObjectId*)mImpl;
		}

		/// <summary>
		/// Reads the 64-bit value behind the pointer that Methods.handle returns and reinterprets
		/// the signed value as unsigned.
		/// </summary>
		internal unsafe ulong Handle
		{
			get
			{
				long result = *(long*)Methods.handle((OdDbObjectId*)mImpl);
				GC.KeepAlive(this);
				return (ulong)result;
			}
		}

		internal unsafe EntityImpl* getImpl()
		{
			return mImpl;
		}

		internal void HandleEomTransformed(GeMatrix pTransform, [MarshalAs(UnmanagedType.U1)] bool pTransient)
		{
			// Copies the set into an array first, so a callback that adds or removes callbacks
			// during notification cannot break the enumeration; each callback receives Id, the
			// matrix and the transient flag.
			HashSet<DbEntityCallbacks> hashSet = mCallbacks;
			if (hashSet != null)
			{
				DbEntityCallbacks[] array = new DbEntityCallbacks[hashSet.Count];
				mCallbacks.CopyTo(array);
				for (int i = 0; i < array.Length; i++)
				{
					array[i].NotifyTransform(Id, pTransform, pTransient);
				}
			}
		}

		/// <summary>
		/// Ignores both arguments and raises VisibilityChanged with this as sender, so handlers
		/// must query the visibility themselves.
		/// </summary>
		internal unsafe void HandleEomVisibility(IDrawable* pDrawable, [MarshalAs(UnmanagedType.U1)] bool pVisibility)
		{
			System.EventArgs args = new System.EventArgs();
			System.EventHandler handler = mVisibilityChanged;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			// The true branch runs OnDispose first; both branches reach ReleaseImpl.
			if (pDispose)
			{
				OnDispose();
				ReleaseImpl();
				return;
			}
			ReleaseImpl();
		}

		/// <summary>
		/// SuppressFinalize stops the finalizer from running once Dispose has been called.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace BriteMex
{
	public partial class DbBlockReference : DbEntity
	{
		private System.EventHandler mIsBlockOpenChanged;
		/// <summary>
		/// Block name kept on the wrapper; notifyPersistancyChanged writes it back through the
		/// Block property.
		/// </summary>
		private string mBlockName;
		/// <summary>
		/// Last observed open state of the referenced block; HandleOpenBlockChanged compares
		/// against it so the event fires only on an actual transition.
		/// </summary>
		private bool mWasOpen;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbBlockReference(IBlock pOwner, string pBlock) : this(Methods.wrap(pOwner), pBlock)
		{
			// If anything before flag becomes true throws, the finally block disposes the
			// half-built object.
			bool flag = false;
			try
			{
				GC.KeepAlive(this);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					((IDisposable)this).Dispose();
				}
			}
		}

		/// <summary>
		/// Records the block's open state at construction, so the first HandleOpenBlockChanged
		/// fires only if that state later changes; on failure, base.Dispose(true) runs.
		/// </summary>
		internal unsafe DbBlockReference(OdDbObjectId* pObjId) : base(pObjId)
		{
			bool flag = false;
			try
			{
				Block block = new Block(this.Block);
				mWasOpen = block.isBlockOpen();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use constructor of DbAttribute to add an entity to this DbBlockReference. AddAttribute(DbAttribute pAttribute) may be removed with next version.", true)]
		public void AddAttribute(DbAttribute pAttribute)
		{
			AddAttributeInternal(pAttribute);
		}

		/// <summary>
		/// Builds a new Block from the name on each read, so the value reflects the current state
		/// and is never cached.
		/// </summary>
		public bool IsBlockOpen
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				Block block = new Block(this.Block);
				return block.isBlockOpen();
			}
		}

		public event System.EventHandler IsBlockOpenChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { mIsBlockOpenChanged = (System.EventHandler)Delegate.Combine(mIsBlockOpenChanged, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { mIsBlockOpenChanged = (System.EventHandler)Delegate.Remove(mIsBlockOpenChanged, value); } }

		[SpecialName]
		protected void raise_IsBlockOpenChanged(System.Object value0, System.EventArgs value1)
		{
			System.EventHandler eventDelegate = mIsBlockOpenChanged;
			if (eventDelegate != null) { eventDelegate(value0, value1); }
		}

		/// <summary>
		/// Like Clone, but passes true to CloneEntitiesInternal and is restricted to top-level
		/// entities; it throws when the entity is invalid, not top-level, or the clone count is not
		/// one, and the cast assumes the copy is a block reference.
		/// </summary>
		public DbBlockReference CloneLinked()
		{
			if (!Valid)
			{
				throw new InvalidOperationException("invalid entity");
			}
			if (!TopLevel)
			{
				throw new NotSupportedException("linked cloning only supported in modelspace");
			}
			List<DbEntity> list = new List<DbEntity>();
			list.Add(this);
			IList<DbEntity> list2 = new Block(OwningBlock).CloneEntitiesInternal(list, true);
			if (list2.Count != 1)
			{
				throw new Exception("unexpected error");
			}
			return (DbBlockReference)list2[0];
		}

		/// <summary>
		/// After the base handling, reassigns the buffered name so the now-persistent native entity
		/// receives it.
		/// </summary>
		internal unsafe override void notifyPersistancyChanged(OdDbObjectId* pObjId)
		{
			base.notifyPersistancyChanged(pObjId);
			Block = mBlockName;
		}

		/// <summary>
		/// E.g. with mWasOpen false and the block now open, mWasOpen becomes true and
		/// IsBlockOpenChanged fires once; a repeat call while the block stays open fires nothing.
		/// </summary>
		internal void HandleOpenBlockChanged()
		{
			Block block = new Block(Block);
			bool flag = block.isBlockOpen();
			if (mWasOpen != flag)
			{
				mWasOpen = flag;
				System.EventArgs eventArgs = System.EventArgs.Empty;
				System.EventHandler handler = mIsBlockOpenChanged;
				if (handler != null)
				{
					handler(this, eventArgs);
				}
			}
		}
	}
	public sealed partial class DbAttributeDefinition : DbEntity
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbAttributeDefinition(IBlock pOwner) : this(Methods.wrap(pOwner))
		{
			bool flag = false;
			try
			{
				GC.KeepAlive(this);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					((IDisposable)this).Dispose();
				}
			}
		}

		internal unsafe DbAttributeDefinition(OdDbObjectId* pObjId) : base(pObjId)
		{
		}
	}
	public sealed partial class DbMesh : DbEntity
	{
		/// <summary>
		/// Mesh data kept on the wrapper; notifyPersistancyChanged pushes it to the native mesh and
		/// then clears it.
		/// </summary>
		private GeVec3d[] mVertices;
		private int[] mFaces;
		private GeVec3d[] mNormals;
		private GeVec2d[] mTexCoords;
		private bool mSingleSided;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbMesh(IBlock pOwner) : this(Methods.wrap(pOwner))
		{
			bool flag = false;
			try
			{
				GC.KeepAlive(this);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					((IDisposable)this).Dispose();
				}
			}
		}

		internal unsafe DbMesh(OdDbObjectId* pObjId) : base(pObjId)
		{
			bool flag = false;
			try
			{
				// Explicitly false, so the value replayed on persistence is single-sided off
				// unless it was set earlier.
				mSingleSided = false;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Reads and writes the native value directly, with no validity check.
		/// </summary>
		public unsafe double EdgeSoftening
		{
			get
			{
				double result = Methods.edgeSoftening(getImpl());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Methods.setEdgeSoftening(getImpl(), value);
				GC.KeepAlive(this);
			}
		}

		internal override unsafe void notifyPersistancyChanged(OdDbObjectId* pObjId)
		{
			base.notifyPersistancyChanged(pObjId);
			// Vertices and faces are applied together and only when both are present, e.g.
			// vertices without faces skip SetMesh, and the vertices are still discarded below.
			GeVec3d[] array = mVertices;
			if (array != null)
			{
				int[] array2 = mFaces;
				if (array2 != null)
				{
					SetMesh(array, array2);
				}
			}
			GeVec3d[] array3 = mNormals;
			if (array3 != null)
			{
				SetNormals(array3);
			}
			GeVec2d[] array4 = mTexCoords;
			if (array4 != null)
			{
				SetTexCoords(array4);
			}
			// SingleSided is always reapplied, whether or not any buffer was set.
			SingleSided = mSingleSided;
			// Clearing the buffers keeps a later persistence notification from replaying stale
			// geometry.
			mVertices = null;
			mFaces = null;
			mNormals = null;
			mTexCoords = null;
		}
	}
	public sealed partial class DbPoint : DbEntity
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbPoint(IBlock pOwner) : this(Methods.wrap(pOwner))
		{
			bool flag = false;
			try
			{
				GC.KeepAlive(this);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					((IDisposable)this).Dispose();
				}
			}
		}

		internal unsafe DbPoint(OdDbObjectId* pObjId) : base(pObjId)
		{
		}

		/// <summary>
		/// An invalid entity reads as 0.0 but throws on write; the setter skips the native call
		/// when the value equals the current size.
		/// </summary>
		public unsafe double Size
		{
			get
			{
				if (!Valid)
				{
					return 0.0;
				}
				double result = Methods.getSize((OdDbObjectId*)getImpl());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				if (!Valid)
				{
					throw new InvalidOperationException("invalid entity");
				}
				if (Size != value)
				{
					Methods.setSize((OdDbObjectId*)getImpl(), value);
					GC.KeepAlive(this);
				}
			}
		}
	}
	public sealed class DbImage : DbEntity
	{
		internal unsafe DbImage(OdDbObjectId* pObjId) : base(pObjId)
		{
		}

		/// <summary>
		/// An invalid entity reads as false but throws on write; the setter calls native code only
		/// when the value differs.
		/// </summary>
		public unsafe bool BilinearFiltering
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (!Valid)
				{
					return false;
				}
				bool result = Methods.imageBilinearFiltering((OdDbObjectId*)getImpl());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!Valid)
				{
					throw new InvalidOperationException("invalid entity");
				}
				if (value != BilinearFiltering)
				{
					Methods.setImageBilinearFiltering((OdDbObjectId*)getImpl(), value);
					GC.KeepAlive(this);
				}
			}
		}
	}
	public sealed partial class DbText : DbEntity
	{
		/// <summary>
		/// Character size held on the wrapper, starting at 0.25.
		/// </summary>
		private double mCharacterSize = 0.25;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbText(IBlock pOwner) : this(Methods.wrap(pOwner))
		{
			bool flag = false;
			try
			{
				GC.KeepAlive(this);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					((IDisposable)this).Dispose();
				}
			}
		}

		internal unsafe DbText(OdDbObjectId* pObjId) : base(pObjId)
		{
		}

		/// <summary>
		/// Transforms accumulated while the native text is not yet in a document.
		/// </summary>
		private GeMatrix mTransform;

		/// <summary>
		/// A null matrix returns false. While the native object's first word is zero, transforms
		/// are composed on the wrapper instead of applied: the first call stores pTransform, later
		/// calls PostMult it onto the stored matrix; otherwise the base transform runs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal override unsafe bool transformByImpl(GeMatrix pTransform)
		{
			if (pTransform == null)
			{
				return false;
			}
			if (*(long*)getImpl() == 0L)
			{
				GeMatrix geMatrix = mTransform;
				GeMatrix geMatrix2;
				if (geMatrix != null)
				{
					geMatrix2 = geMatrix.PostMult(pTransform);
				}
				else
				{
					geMatrix2 = pTransform;
				}
				mTransform = geMatrix2;
				GC.KeepAlive(this);
				return true;
			}
			GC.KeepAlive(this);
			return base.transformByImpl(pTransform);
		}
	}
	/// <summary>
	/// The internal constructor means only this assembly creates instances.
	/// </summary>
	public class DocumentSummary
	{
		internal DocumentSummary()
		{
		}
	}
	partial class PropertyImpl : IProperty
	{
		private ProviderHandle mProvider;

		private PropertyHandle mProperty;

		private DescriptorHandle mDescriptor;

		/// <summary>
		/// pt_value maps to Area; flags, matrix, object, layer and any unlisted native type all
		/// become Unknown, so that mapping cannot be reversed.
		/// </summary>
		public static PropertyType toManagedType(pelvitor.prop.PropertyType pType)
		{
			PropertyType result;
			switch (pType)
			{
				case pelvitor.prop.PropertyType.pt_bool:
					result = PropertyType.Bool;
					break;
				case pelvitor.prop.PropertyType.pt_int:
					result = PropertyType.Int;
					break;
				case pelvitor.prop.PropertyType.pt_string:
					result = PropertyType.String;
					break;
				case pelvitor.prop.PropertyType.pt_double:
					result = PropertyType.Double;
					break;
				case pelvitor.prop.PropertyType.pt_color:
					result = PropertyType.Color;
					break;
				case pelvitor.prop.PropertyType.pt_length:
					result = PropertyType.Length;
					break;
				case pelvitor.prop.PropertyType.pt_choice:
					result = PropertyType.Choice;
					break;
				case pelvitor.prop.PropertyType.pt_text:
					result = PropertyType.Text;
					break;
				case pelvitor.prop.PropertyType.pt_currency:
					result = PropertyType.Currency;
					break;
				case pelvitor.prop.PropertyType.pt_flags:
				case pelvitor.prop.PropertyType.pt_matrix:
				case pelvitor.prop.PropertyType.pt_object:
					result = PropertyType.Unknown;
					break;
				case pelvitor.prop.PropertyType.pt_font:
					result = PropertyType.Font;
					break;
				case pelvitor.prop.PropertyType.pt_group:
					result = PropertyType.Group;
					break;
				case pelvitor.prop.PropertyType.pt_layer:
					result = PropertyType.Unknown;
					break;
				case pelvitor.prop.PropertyType.pt_image:
					result = PropertyType.Image;
					break;
				case pelvitor.prop.PropertyType.pt_value:
					result = PropertyType.Area;
					break;
				default:
					result = PropertyType.Unknown;
					break;
			}
			return result;
		}

		/// <summary>
		/// Bit 1 is Null, 2 Enabled, 4 Hidden, 0x10 Editable and 0x40 ReadOnly; other bits, such as
		/// 8 (transferable), are dropped. E.g. 0x4A gives Enabled | ReadOnly.
		/// </summary>
		public static PropertyState toManagedState(int pStates)
		{
			PropertyState propertyState = PropertyState.None;
			if ((pStates & 1) != 0)
			{
				propertyState |= PropertyState.Null;
			}
			if ((pStates & 2) != 0)
			{
				propertyState |= PropertyState.Enabled;
			}
			if ((pStates & 4) != 0)
			{
				propertyState |= PropertyState.Hidden;
			}
			if ((pStates & 0x40) != 0)
			{
				propertyState |= PropertyState.ReadOnly;
			}
			if ((pStates & 0x10) != 0)
			{
				propertyState |= PropertyState.Editable;
			}
			return propertyState;
		}

		/// <summary>
		/// Inverse of toManagedState, e.g. Null | Hidden gives 5; a round trip keeps exactly those
		/// five bits.
		/// </summary>
		public static int toNativeState(PropertyState pState)
		{
			int num = 0;
			if ((pState & PropertyState.Null) != 0)
			{
				num |= 1;
			}
			if ((pState & PropertyState.Enabled) != 0)
			{
				num |= 2;
			}
			if ((pState & PropertyState.Hidden) != 0)
			{
				num |= 4;
			}
			if ((pState & PropertyState.ReadOnly) != 0)
			{
				num |= 0x40;
			}
			if ((pState & PropertyState.Editable) != 0)
			{
				num |= 16;
			}
			return num;
		}
		[Obsolete("Property categories are no longer supported.", true)] public virtual PropertyCategory Category { get { return PropertyCategory.Ofml; } }
	}
	/// <summary>
	/// Owns one native IValue reference; Release nulls the field, so a Dispose followed by the
	/// finalizer, or two Dispose calls, releases only once.
	/// </summary>
	internal sealed class ValueHandle : IDisposable
	{
		private unsafe IValue* mRef;

		~ValueHandle()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		private unsafe void Release()
		{
			IValue* ptr = mRef;
			if (ptr != null)
			{
				EomReleaseInvoker.InvokeRelease((IUnknown*)ptr);
				mRef = null;
			}
		}

		/// <summary>
		/// Returns the raw pointer without adding a reference; it is usable only while the handle
		/// has not been disposed.
		/// </summary>
		[SpecialName]
		public unsafe IValue* op_Implicit()
		{
			return mRef;
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				Release();
				return;
			}
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		[SpecialName]
		public unsafe IValue* op_MemberSelection()
		{
			return mRef;
		}
	}
	public abstract partial class PropertyValue : IDisposable
	{
		/// <summary>
		/// Shared native value handle; readonly, so the base class alone owns and disposes it.
		/// </summary>
		private protected readonly ValueHandle mValue;
		internal unsafe IValue* getIValue()
		{
			return mValue.op_Implicit();
		}

		public void Prepare()
		{
		}

		/// <summary>
		/// Releases the handle only when disposing; on the finalizer path, cleanup is left to
		/// ValueHandle's own finalizer.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				mValue.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same ownership pattern as ValueHandle for the boolean interface; the pointer starts as null.
	/// </summary>
	internal sealed class BooleanValueHandle : IDisposable
	{
		private unsafe IBooleanValue* mRef;

		~BooleanValueHandle()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		private unsafe void Release()
		{
			IBooleanValue* ptr = mRef;
			if (ptr != null)
			{
				EomReleaseInvoker.InvokeRelease((IUnknown*)ptr);
				mRef = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				Release();
				return;
			}
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe BooleanValueHandle()
		{
			mRef = null;
		}

		[SpecialName]
		public unsafe IBooleanValue* op_Implicit()
		{
			return mRef;
		}

		[SpecialName]
		public unsafe IBooleanValue* op_MemberSelection()
		{
			return mRef;
		}
	}
	/// <summary>
	/// Same ownership pattern for the long-value interface, with the pointer starting as null.
	/// </summary>
	internal sealed class LongValueHandle : IDisposable
	{
		private unsafe ILongValue* mRef;

		~LongValueHandle()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		private unsafe void Release()
		{
			ILongValue* ptr = mRef;
			if (ptr != null)
			{
				EomReleaseInvoker.InvokeRelease((IUnknown*)ptr);
				mRef = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				Release();
				return;
			}
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe LongValueHandle()
		{
			mRef = null;
		}

		[SpecialName]
		public unsafe ILongValue* op_Implicit()
		{
			return mRef;
		}

		[SpecialName]
		public unsafe ILongValue* op_MemberSelection()
		{
			return mRef;
		}
	}
	/// <summary>
	/// Same ownership pattern for the string-value interface, with the pointer starting as null.
	/// </summary>
	internal sealed class StringValueHandle : IDisposable
	{
		private unsafe IStringValue* mRef;

		~StringValueHandle()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		private unsafe void Release()
		{
			IStringValue* ptr = mRef;
			if (ptr != null)
			{
				EomReleaseInvoker.InvokeRelease((IUnknown*)ptr);
				mRef = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDispose)
		{
			if (pDispose)
			{
				Release();
				return;
			}
			Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe StringValueHandle()
		{
			mRef = null;
		}

		[SpecialName]
		public unsafe IStringValue* op_Implicit()
		{
			return mRef;
		}

		[SpecialName]
		public unsafe IStringValue* op_MemberSelection()
		{
			return mRef;
		}
	}
}
