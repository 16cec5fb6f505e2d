/*
 * Reads and writes an image entity's bilinear filtering flag through Module1, using the native
 * object id from getImpl.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public sealed class DbImage : DbEntity
	{

		// ----- CONSTRUCTOR

		internal unsafe DbImage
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

		public unsafe bool BilinearFiltering
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool BilinearFiltering = false;
				// An invalid entity reads as false, but setting the flag on one throws
				// InvalidOperationException.
				if (!Valid) return BilinearFiltering;
				
				BilinearFiltering = Module1.GetImageBilinearFiltering((OdDbObjectId*)this.getImpl());
				
				GC.KeepAlive(this);
				return BilinearFiltering;
			}
			[param: MarshalAs (UnmanagedType.U1)]
			set
			{
				if (!Valid) throw new InvalidOperationException("invalid entity");
				
				// The current value is read through the getter first, so Module1 is called only
				// when the flag actually changes.
				if (value != BilinearFiltering)
				{
					Module1.SetImageBilinearFiltering((OdDbObjectId*)this.getImpl(), value);
				}
				
				GC.KeepAlive(this);
			}
		}
	}
}
