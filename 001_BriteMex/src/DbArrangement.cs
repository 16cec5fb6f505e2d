/*
 * Arrangement entity handled as a block reference, created from an object id.
 */
using pelvitor.mdl;

namespace BriteMex
{
    public class DbArrangement : DbBlockReference
    {
        // Constructors
        internal unsafe DbArrangement(OdDbObjectId* pObjId) : base(pObjId) { }
    }
}
