/*
 * Property value holding a Currency amount, readable and writable through Value.
 */
namespace BriteMex
{
    public interface ICurrencyPropertyValue : IPropertyValue
    {
        Currency Value { get; set; }
    }
}
