/*
 * Subclass that passes the native provider pointer unchanged to PropertyProvider.
 */
namespace BriteMex
{
    public partial class IPropertyProvider : PropertyProvider
    {
        internal unsafe IPropertyProvider(pelvitor.prop.IProvider* pProvider) : base(pProvider)
        {
        }
    }
}
