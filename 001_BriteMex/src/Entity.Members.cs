/*
 * The constructors of the curve and dimension classes of Entity.cs that create a new entity in a
 * block or wrap one found in the drawing database, and the vertices of a polyline.
 */
using System;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class DbPolyline
    {
        /// <summary>
        /// Creates an empty polyline in pOwner.
        /// </summary>
        public unsafe DbPolyline(Block pOwner) : base(pOwner, createImpl("DbPolyline", pOwner))
        {
        }

        internal unsafe DbPolyline(OdDbObjectId* pObjId) : base(pObjId)
        {
        }

        /// <summary>
        /// Sets the vertices of the polyline; kept on the wrapper while the entity is not in a
        /// document.
        /// </summary>
        public void SetVertices(GeVec3d[] pVertices)
        {
            EngineObject obj = getObject();
            if (obj == null)
            {
                mVertices = pVertices;
                return;
            }
            obj.Set("Vertices", GeometryManager.formatVec3dArray(pVertices));
        }

        /// <summary>
        /// Gets the vertices of the polyline; empty until set.
        /// </summary>
        public GeVec3d[] GetVertices()
        {
            EngineObject obj = getObject();
            if (obj == null)
            {
                return mVertices ?? new GeVec3d[0];
            }
            return GeometryManager.parseVec3dArray(obj.Get("Vertices"));
        }
    }

    public sealed partial class DbAlignedDimension
    {
        public unsafe DbAlignedDimension(Block pOwner) : base(pOwner, createImpl("DbAlignedDimension", pOwner))
        {
        }

        internal unsafe DbAlignedDimension(OdDbObjectId* pObjId) : base(pObjId)
        {
        }
    }

    public sealed partial class DbArcDimension
    {
        public unsafe DbArcDimension(Block pOwner) : base(pOwner, createImpl("DbArcDimension", pOwner))
        {
        }

        internal unsafe DbArcDimension(OdDbObjectId* pObjId) : base(pObjId)
        {
        }
    }

    public sealed partial class DbDiametricDimension
    {
        public unsafe DbDiametricDimension(Block pOwner) : base(pOwner, createImpl("DbDiametricDimension", pOwner))
        {
        }

        internal unsafe DbDiametricDimension(OdDbObjectId* pObjId) : base(pObjId)
        {
        }
    }

    public sealed partial class DbRadialDimension
    {
        public unsafe DbRadialDimension(Block pOwner) : base(pOwner, createImpl("DbRadialDimension", pOwner))
        {
        }

        internal unsafe DbRadialDimension(OdDbObjectId* pObjId) : base(pObjId)
        {
        }
    }

    public sealed partial class DbRotatedDimension
    {
        public unsafe DbRotatedDimension(Block pOwner) : base(pOwner, createImpl("DbRotatedDimension", pOwner))
        {
        }

        internal unsafe DbRotatedDimension(OdDbObjectId* pObjId) : base(pObjId)
        {
        }
    }

    public sealed partial class DbThreePointAngularDimension
    {
        public unsafe DbThreePointAngularDimension(Block pOwner) : base(pOwner, createImpl("DbThreePointAngularDimension", pOwner))
        {
        }

        internal unsafe DbThreePointAngularDimension(OdDbObjectId* pObjId) : base(pObjId)
        {
        }
    }

    public sealed partial class DbTwoLineAngularDimension
    {
        public unsafe DbTwoLineAngularDimension(Block pOwner) : base(pOwner, createImpl("DbTwoLineAngularDimension", pOwner))
        {
        }

        internal unsafe DbTwoLineAngularDimension(OdDbObjectId* pObjId) : base(pObjId)
        {
        }
    }
}
