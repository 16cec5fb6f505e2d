/*
 * Wraps a native provider pointer by passing it to the base class and to a managed provider kept
 * in mProvider.
 */
namespace BriteMex
{
    internal class PropertyProviderImpl : IPropertyProvider
    {
        private pelvitor.plugin.PropertyProvider mProvider;


        public unsafe PropertyProviderImpl( pelvitor.prop.IProvider* pProvider ) : base( pProvider )
        {
            mProvider = new pelvitor.plugin.PropertyProvider( pProvider );
        }
    }
}
