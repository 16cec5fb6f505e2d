/*
 * One editable property: identity and type metadata, allowed ValueSet, current Value and State,
 * and methods to set, hide or unhide it.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    public interface IProperty {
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

        BriteMex.PropertyValue Value {
            get;
        }

        /// <summary>
        /// State is a PropertyState flag set, so several conditions such as Enabled and Editable
        /// can hold at the same time.
        /// </summary>
        BriteMex.PropertyState State {
            get;
        }

        [Obsolete("Property categories are no longer supported.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        BriteMex.PropertyCategory Category {
            get;
        }

        bool SetValue(BriteMex.PropertyValue pValue, bool pUndoable);
        void Hide();
        void Unhide();
    }
}
