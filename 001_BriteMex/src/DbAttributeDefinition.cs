/*
 * A DbEntity subclass built from a native object id. Its obsolete public IBlock constructor is an
 * error to call, and it chains with the result of Module1.GetBlockOrNull.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace BriteMex
{
	public sealed class DbAttributeDefinition : DbEntity
	{

		// ----- CONSTRUCTOR

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use class Block.", true)]
		public DbAttributeDefinition(IBlock pOwner) : this(Module1.GetBlockOrNull(pOwner))
		{
			try
			{
				// If anything here throws, the partly built object is disposed before the
				// exception is rethrown.
				GC.KeepAlive(this);
			}
			catch (Exception)
			{
				Dispose();
				
				throw;
			}
		}
		
		internal unsafe DbAttributeDefinition
			(
			OdDbObjectId* pObjId
			)
			: base
				(
				pObjId
				)
		{
		}
	}
}
