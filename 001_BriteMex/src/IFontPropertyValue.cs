/*
 * Font property value carried as a plain string in a read-write Value.
 */
namespace BriteMex
{
    public interface IFontPropertyValue : IPropertyValue
    {
        string Value { get; set; }
    }
}
