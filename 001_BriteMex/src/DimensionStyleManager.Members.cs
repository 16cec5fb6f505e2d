/*
 * The construction of DimensionStyleManager; the document makes one with its other managers.
 */
namespace BriteMex
{
    public sealed partial class DimensionStyleManager
    {
        internal DimensionStyleManager()
        {
        }
    }
}
