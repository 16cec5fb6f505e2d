/*
 * Declares the curve level of the entity hierarchy, whose constructors only pass an owner, page,
 * impl pointer or object id on to DbEntity. It also declares DbPolyline, which can hold a vertex
 * array until the entity's persistence changes and then writes it with SetVertices.
 */
using System;
using System.ComponentModel;
using pelvitor.mdl;

namespace BriteMex
{
    public class DbCurve : DbEntity
    {
        private protected unsafe DbCurve(Block pOwner, EntityImpl* pImpl) : base(pOwner, pImpl) { }
        private protected unsafe DbCurve(Layout.Page pPage, EntityImpl* pImpl) : base(pPage, pImpl) { }
        private protected unsafe DbCurve(EntityImpl* pImpl) : base(pImpl) { }
        internal unsafe DbCurve(OdDbObjectId* pObjId) : base(pObjId) { }
    }
    // ========================================
    // ============ ODBDPOLYLINE ============
    // ========================================
    public sealed partial class DbPolyline : DbCurve
    {
        private GeVec3d[] mVertices;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use DbPolyline(Block pOwner). DbPolyline(IBlock pOwner) may be removed with next version.", true)]
        public DbPolyline(IBlock pOwner) : this(Module1.GetBlockOrNull(pOwner)) { GC.KeepAlive(this); }

        internal override sealed unsafe void notifyPersistancyChanged(OdDbObjectId* pObjId) {
            base.notifyPersistancyChanged(pObjId);
            // The base runs first; the held vertices are then applied once and the field cleared,
            // so a later notification does not apply them again.
            if (mVertices != null) {
                SetVertices(mVertices);
                mVertices = null;
            }
        }
    }
}
