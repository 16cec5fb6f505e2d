/*
 * A layer list whose Type selects whitelist or blacklist handling; Whitelist is the default.
 */
namespace BriteMex {
    public struct LayerFilter {
        public System.Collections.ObjectModel.ReadOnlyCollection<BriteMex.Layer> List;
        public BriteMex.LayerFilterType Type;
    }
}
