/*
 * A DbEntity subclass whose only constructor passes a native OdDbObjectId pointer straight to the
 * base.
 */
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public sealed class DbAttribute : DbEntity
	{

		// ----- CONSTRUCTOR

		internal unsafe DbAttribute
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
