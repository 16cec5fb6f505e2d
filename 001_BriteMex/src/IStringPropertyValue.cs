/*
 * String property value exposing its text through a read-write Value.
 */
namespace BriteMex
{
    public interface IStringPropertyValue : IPropertyValue
    {
        string Value { get; set; }
    }
}
