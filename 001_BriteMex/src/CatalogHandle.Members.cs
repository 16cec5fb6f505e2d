/*
 * Takes over one native ICatalog3 reference.
 */
using brametra.eai.product;

namespace BriteMex
{
    internal sealed partial class CatalogHandle
    {
        internal unsafe CatalogHandle(ICatalog3* pRef)
        {
            mRef = pRef;
        }
    }
}
