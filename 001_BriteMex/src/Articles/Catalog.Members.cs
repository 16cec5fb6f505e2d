/*
 * Releases the native catalog a catalog wraps.
 */
using System;

namespace BriteMex.Articles
{
    public sealed partial class Catalog
    {
        /// <summary>Disposes the catalog wrapper once; later calls do nothing.</summary>
        private void ReleaseResources()
        {
            IDisposable wrapper = mImpl as IDisposable;
            if (wrapper != null)
            {
                wrapper.Dispose();
            }
            mImpl = null;
        }
    }
}
