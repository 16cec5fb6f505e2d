/*
 * Property value exposing a 32-bit integer through a read-write Value.
 */
namespace BriteMex
{
    public interface IIntPropertyValue : IPropertyValue
    {
        int Value { get; set; }
    }
}
