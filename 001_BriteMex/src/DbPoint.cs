/*
 * A point entity whose display size is read and written through Module1, using the native object
 * id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace BriteMex
{
	public sealed class DbPoint : DbEntity
	{

		// ----- CONSTRUCTOR

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbPoint(IBlock pOwner) : this(Module1.GetBlockOrNull(pOwner))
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
		
		internal unsafe DbPoint
			(
			OdDbObjectId* pObjId
			)
			: base
				(
				pObjId
				)
		{
		}

		// ----- PROPERTIES

		public unsafe double Size
		{
			get
			{
				double Size = 0;
				// An invalid entity reads as 0, but setting a size on one throws
				// InvalidOperationException.
				if (!Valid) return 0;
				
				Size = Module1.GetPointSize((OdDbObjectId*)this.getImpl());
				
				GC.KeepAlive(this);
				return Size;
			}
			set
			{
				if (!Valid) throw new InvalidOperationException("invalid entity");
				
				// The comparison reads the current size through the getter and uses exact double
				// equality. For example, setting 1.0 when the size is already 1.0 makes no native
				// call.
				if (Size != value)
				{
					Module1.SetPointSize((OdDbObjectId*)this.getImpl(), value);
				}
				
				GC.KeepAlive(this);
			}
		}
	}
}
