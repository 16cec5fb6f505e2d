// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Entity.cs.

// The built copy: src/DbDimension.cs:10-75
namespace BriteMex {
    public partial class DbDimension: DbEntity
    {
        /// <summary>
        /// The dimension base passes an owning block, a layout page or an object id to DbEntity
        /// unchanged; the first two constructors are open only to derived classes in this assembly.
        /// </summary>
        private protected unsafe DbDimension(Block pOwner, EntityImpl* pImpl) :
            base(pOwner, pImpl)
        { }

        private protected unsafe DbDimension(Layout.Page pPage, EntityImpl* pImpl) :
            base(pPage, pImpl)
        { }
        internal unsafe DbDimension(OdDbObjectId* pObjId) :
            base(pObjId)
        { }
    }
}
