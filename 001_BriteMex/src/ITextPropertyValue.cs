/*
 * Text property value held as a read-write string, shaped like the string variant.
 */
namespace BriteMex
{
    public interface ITextPropertyValue : IPropertyValue
    {
        string Value { get; set; }
    }
}
