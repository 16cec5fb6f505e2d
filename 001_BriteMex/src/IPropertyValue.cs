/*
 * Base contract for typed property values: type tag, string form, comparison and cloning.
 */
namespace BriteMex
{
    public interface IPropertyValue
    {
        PropertyType Type { get; }

        string ValueAsString { get; set; }

        int Compare(IPropertyValue pOther);

        IPropertyValue Clone();
    }
}
