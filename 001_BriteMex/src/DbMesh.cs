/*
 * Wraps a mesh entity and can hold its geometry and single-sided flag in fields until the entity
 * becomes persistent. notifyPersistancyChanged then pushes these values through SetMesh,
 * SetNormals, SetTexCoords and SingleSided, and clears the held arrays.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace BriteMex
{
	public sealed partial class DbMesh : DbEntity
	{

		// ----- CONSTRUCTOR

		[Obsolete("Please use class Block.", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DbMesh(IBlock pOwner) : this(Module1.GetBlockOrNull(pOwner))
		{
			try
			{
				GC.KeepAlive(this);
			}
			catch (Exception)
			{
				Dispose();
				
				throw;
			}
		}
		
		internal unsafe DbMesh
			(
			OdDbObjectId* pObjId
			)
			: base
				(
				pObjId
				)
		{
			try
			{
				// If this initialisation throws, the base is disposed and the exception is
				// rethrown.
				mSingleSided = false;
				
			}
			catch (Exception)
			{
				base.Dispose(true);
				
				throw;
			}
		}
		// ----- PROPERTIES

		public unsafe double EdgeSoftening
		{
			get
			{
				double EdgeSoftening;
				// Unlike the other entity wrappers here, this getter calls Module1 without
				// checking Valid first.
				EdgeSoftening = Module1.GetMeshEdgeSoftening(this.getImpl());
				
				GC.KeepAlive(this);
				return EdgeSoftening;
			}
			set
			{
				Module1.SetMeshEdgeSoftening(this.getImpl(), value);
				
				GC.KeepAlive(this);
			}
		}
		// ----- MEMBER

		internal sealed override unsafe void notifyPersistancyChanged(OdDbObjectId* pObjId)
		{
			base.notifyPersistancyChanged(pObjId);

			// Vertices are applied only together with faces. If either one is null, neither is
			// sent, and both are cleared below.
			if (mVertices != null)
			{
				if (mFaces != null)
				{
					SetMesh(mVertices, mFaces);
				}
			}
			if (mNormals != null)
			{
				SetNormals(mNormals);
			}
			if (mTexCoords != null)
			{
				SetTexCoords(mTexCoords);
			}

			// The flag is applied on every persistence change, while the arrays are sent only once
			// because they are nulled afterwards.
			SingleSided = mSingleSided;

			mVertices = null;
			mFaces = null;
			mNormals = null;
			mTexCoords = null;
		}
		// ----- FIELD

		private GeVec3d[] mVertices;
		private int[] mFaces;
		private GeVec3d[] mNormals;
		private GeVec2d[] mTexCoords;
		private bool mSingleSided;
	}
}
