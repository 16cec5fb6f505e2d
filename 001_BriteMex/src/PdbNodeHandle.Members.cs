/*
 * Takes over one native catalog node reference.
 */
using brametra.eai.product;
using brametra.eai.dsr;

namespace BriteMex
{
    internal sealed partial class PdbNodeHandle
    {
        internal unsafe PdbNodeHandle(IPDBNode4* pRef)
        {
            mRef = pRef;
        }
    }
}
