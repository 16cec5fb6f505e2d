/*
 * A DbEntity subclass whose only constructor passes a native OdDbObjectId pointer straight to the
 * base.
 */
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public sealed class DbSolid : DbEntity
	{

		// ----- CONSTRUCTOR

		internal unsafe DbSolid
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
