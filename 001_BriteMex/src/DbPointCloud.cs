/*
 * A DbEntity subclass whose only constructor passes a native OdDbObjectId pointer straight to the
 * base.
 */
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public sealed class DbPointCloud : DbEntity
	{

		// ----- CONSTRUCTOR

		internal unsafe DbPointCloud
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
