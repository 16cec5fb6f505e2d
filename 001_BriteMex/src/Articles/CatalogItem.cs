/*
 * Wraps a native catalog node in a PdbNodeHandle. Text is read by passing the handle and a getter
 * to Module1.ReadCatalogNodeText, and the wrapper is kept alive until that call returns.
 */
using System;
using Pelvitor.Common.Internal;
using Pelvitor.Common.Internal.PlugIns;
using Pelvitor.General;
using c;
using brametra.eai.product;

namespace BriteMex.Articles
{
    /// <summary>
    /// Represents an item in the plugin catalog.
    /// </summary>
    public sealed class CatalogItem
    {
        private PdbNodeHandle mImpl;

        unsafe private CatalogItem(IPDBNode4* pImpl)
        {
            mImpl = new PdbNodeHandle(pImpl);
        }

        string GetText(CatalogTextGetter pFunc)
        {
            string result = Module1.ReadCatalogNodeText(mImpl, pFunc);
            // Keeps this item, and with it mImpl, reachable until ReadCatalogNodeText has returned, so the native
            // node is not released during the read.
            GC.KeepAlive(this);
            return result;
        }
    }
}
