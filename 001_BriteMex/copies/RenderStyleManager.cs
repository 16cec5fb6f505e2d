// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/RenderStyleManager.cs.

// The built copy: src/RenderStyle.cs:135-141
namespace BriteMex {
    public sealed partial class RenderStyleManager
    {
        internal RenderStyleManager() {}
    }
}
