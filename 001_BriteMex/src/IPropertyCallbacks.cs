/*
 * Provider side of properties: it lists IPropertyDescriptor entries and answers value reads, value
 * writes and state queries by key string.
 */
namespace BriteMex {
    public interface IPropertyCallbacks {
        System.Collections.Generic.IList<BriteMex.IPropertyDescriptor> GetProperties();
        BriteMex.PropertyValue GetPropertyValue(string pKey);
        void SetPropertyValue(string pKey, BriteMex.PropertyValue pValue);
        BriteMex.PropertyState GetPropertyState(string pKey);
    }
}
