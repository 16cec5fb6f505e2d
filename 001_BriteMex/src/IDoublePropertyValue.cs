/*
 * Property value exposing a double-precision number through a read-write Value.
 */
namespace BriteMex
{
    public interface IDoublePropertyValue : IPropertyValue
    {
        double Value { get; set; }
    }
}
