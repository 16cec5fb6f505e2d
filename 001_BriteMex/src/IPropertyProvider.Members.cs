/*
 * The provider of an engine object, made from the object's handle.
 */
namespace BriteMex
{
    public partial class IPropertyProvider
    {
        internal IPropertyProvider(ulong pHandle) : base(pHandle)
        {
        }
    }
}
