/*
 * Length property value stored as a double, shaped like the double variant.
 */
namespace BriteMex
{
    public interface ILengthPropertyValue : IPropertyValue
    {
        double Value { get; set; }
    }
}
