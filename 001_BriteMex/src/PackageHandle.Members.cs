/*
 * Takes over one native package reference.
 */
using brametra.eai.product;
using brametra.eai.dsr;

namespace BriteMex
{
    internal sealed partial class PackageHandle
    {
        internal unsafe PackageHandle(IPackage4* pRef)
        {
            mRef = pRef;
        }
    }
}
