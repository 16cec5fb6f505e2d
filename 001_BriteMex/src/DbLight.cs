/*
 * A DbEntity subclass for lights, with a nested Instance that pairs a DbLight with a GeMatrix
 * transform.
 */
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public sealed partial class DbLight : DbEntity
	{

		// ----- CONSTRUCTOR

		internal unsafe DbLight
			(
			OdDbObjectId* pObjId
			)
			: base
				(
				pObjId
				)
		{
		}
		// ----- DECLARATION

		public class Instance
		{
			/// <summary>
			/// Both fields are set only by the internal constructor and are exposed through
			/// read-only properties.
			/// </summary>
			private DbLight mLight;
			private GeMatrix mTransform;
			
			// ----- CONSTRUCTOR

			internal Instance(DbLight pLight, GeMatrix pTransform)
			{
				mLight = pLight;
				mTransform = pTransform;
			}
			
			// ----- PROPERTIES

			public DbLight Light
			{
				get
				{
					return mLight;
				}
			}
			public GeMatrix Transform
			{
				get
				{
					return mTransform;
				}
			}
		}
	}
}
