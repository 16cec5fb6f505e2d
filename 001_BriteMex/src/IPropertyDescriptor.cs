/*
 * Description of a property that mirrors IProperty's metadata, with no value or state.
 */
namespace BriteMex {
    public interface IPropertyDescriptor {
        string Key {
            get;
        }

        BriteMex.PropertyType Type {
            get;
        }

        string Name {
            get;
        }

        string Description {
            get;
        }

        System.Collections.ObjectModel.ReadOnlyCollection<BriteMex.PropertyValue> ValueSet {
            get;
        }

        /// <summary>
        /// Child descriptors of the same interface, so descriptors can nest to any depth.
        /// </summary>
        System.Collections.ObjectModel.ReadOnlyCollection<BriteMex.IPropertyDescriptor> SubProperties {
            get;
        }
    }
}
