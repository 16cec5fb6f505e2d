/*
 * A text entity that holds transform requests in mTransform while its native id is zero and
 * forwards them to DbEntity otherwise. The obsolete IBlock constructor is an error to call.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace BriteMex
{
	public sealed class DbText : DbEntity
	{

		// ----- CONSTRUCTOR

		[Obsolete("Please use class Block.", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DbText(IBlock pOwner) : this(Module1.GetBlockOrNull(pOwner))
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

		private double mCharacterSize = 0.25;
		
		internal unsafe DbText
			(
			OdDbObjectId* pObjId
			)
			: base
				(
				pObjId
				)
		{
		}
		// ----- MEMBER

		[return: MarshalAs (UnmanagedType.U1)]
		internal sealed override unsafe bool transformByImpl(GeMatrix pTransform)
		{
			// A null matrix is refused with false and changes nothing.
			if (pTransform == null)
				return false;

			// The first 64 bits at getImpl are read as the id. Zero means there is no native
			// object yet, so the matrix is kept (the first time) or composed onto mTransform with
			// PostMult, and true is returned.
			if (*(long*)this.getImpl() == 0L)
			{
				mTransform = (mTransform != null) ? mTransform.PostMult(pTransform) : pTransform;
				
				GC.KeepAlive(this);
				return(true);
			}
			
			GC.KeepAlive(this);
			return (base.transformByImpl(pTransform));
		}
		// ----- FIELD

		private GeMatrix mTransform;
	}
}
