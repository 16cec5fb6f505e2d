/*
 * The members of the entity classes of BriteMex.cs beyond DbEntity: the constructors that create a
 * new entity in a block, and the data each kind keeps in the drawing database (the referenced block
 * and placement of a block reference, the mesh of a mesh, the position of a point). Values are
 * stored as fields of the entity's engine object in the text forms of GeometryManager.
 */
using System;
using System.Runtime.InteropServices;
using PelvitorEngine;

namespace BriteMex
{
	public partial class DbBlockReference
	{
		/// <summary>
		/// Creates a reference to the block named pBlock in pOwner.
		/// </summary>
		public unsafe DbBlockReference(Block pOwner, string pBlock) : base(pOwner, createImpl("DbBlockReference", pOwner))
		{
			Block = pBlock;
			mWasOpen = new Block(pBlock).isBlockOpen();
		}

		/// <summary>
		/// Creates a reference to pBlock in pOwner.
		/// </summary>
		public DbBlockReference(Block pOwner, Block pBlock) : this(pOwner, pBlock == null ? null : pBlock.Name)
		{
		}

		/// <summary>
		/// Gets or sets the name of the referenced block. Kept on the wrapper as well, so that the
		/// persistency notification can hand it on.
		/// </summary>
		public string Block
		{
			get
			{
				EngineObject obj = getObject();
				return obj != null ? obj.Get("Block", mBlockName) : mBlockName;
			}
			set
			{
				mBlockName = value;
				EngineObject obj = getObject();
				if (obj != null && value != null)
				{
					obj.Set("Block", value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the insertion point: the translation of the reference's transform, so the
		/// block is drawn there; (0, 0, 0) until one is set.
		/// </summary>
		public GeVec3d Position
		{
			get
			{
				double[] m = GetTransform().Get();
				return new GeVec3d(m[12], m[13], m[14]);
			}
			set
			{
				double[] m = GetTransform().Get();
				m[12] = value.x;
				m[13] = value.y;
				m[14] = value.z;
				GeometryManager.setStoredTransform(getValidObject(), new GeMatrix(m));
			}
		}

		/// <summary>
		/// Gets the transform of the reference: what TransformBy applied to it, or the identity.
		/// </summary>
		public GeMatrix GetTransform()
		{
			GeMatrix transform = GeometryManager.getStoredTransform(getValidObject());
			return transform ?? new GeMatrix();
		}

		/// <summary>
		/// Makes the attribute one of this reference's attributes ("Owner" is the reference's id).
		/// </summary>
		internal void AddAttributeInternal(DbAttribute pAttribute)
		{
			if (pAttribute == null)
			{
				throw new ArgumentNullException("pAttribute");
			}
			pAttribute.getValidObject().Set("Owner", Id);
		}
	}

	public sealed partial class DbAttributeDefinition
	{
		public unsafe DbAttributeDefinition(Block pOwner) : base(pOwner, createImpl("DbAttributeDefinition", pOwner))
		{
		}
	}

	public sealed partial class DbMesh
	{
		/// <summary>
		/// Creates an empty mesh in pOwner.
		/// </summary>
		public unsafe DbMesh(Block pOwner) : base(pOwner, createImpl("DbMesh", pOwner))
		{
		}

		/// <summary>
		/// Sets the vertices and the faces (vertex indices) of the mesh.
		/// </summary>
		public void SetMesh(GeVec3d[] pVertices, int[] pFaces)
		{
			EngineObject obj = getValidObject();
			obj.Set("Vertices", GeometryManager.formatVec3dArray(pVertices));
			obj.Set("Faces", GeometryManager.formatIntArray(pFaces));
		}

		public void SetNormals(GeVec3d[] pNormals)
		{
			getValidObject().Set("Normals", GeometryManager.formatVec3dArray(pNormals));
		}

		public void SetTexCoords(GeVec2d[] pTexCoords)
		{
			getValidObject().Set("TexCoords", GeometryManager.formatVec2dArray(pTexCoords));
		}

		/// <summary>
		/// Gets or sets whether only the front side of the faces is drawn; false until set.
		/// </summary>
		public bool SingleSided
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				EngineObject obj = getObject();
				return obj != null ? obj.Get("SingleSided") == bool.TrueString : mSingleSided;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				mSingleSided = value;
				EngineObject obj = getObject();
				if (obj != null)
				{
					obj.Set("SingleSided", value ? bool.TrueString : bool.FalseString);
				}
			}
		}
	}

	public sealed partial class DbPoint
	{
		public unsafe DbPoint(Block pOwner) : base(pOwner, createImpl("DbPoint", pOwner))
		{
		}

		/// <summary>
		/// Gets or sets the position of the point; (0, 0, 0) until one is set.
		/// </summary>
		public GeVec3d Position
		{
			get { return getVectorField("Position"); }
			set { setVectorField("Position", value); }
		}
	}

	public sealed partial class DbText
	{
		public unsafe DbText(Block pOwner) : base(pOwner, createImpl("DbText", pOwner))
		{
		}
	}
}
