// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/ILayer.cs.

// The built copy: src/LayerManager.2.cs:11-18
namespace BriteMex {
  [Obsolete("Please use class Layer.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class ILayer : Layer {
    internal ILayer(String pName) : base(pName) {
    }
  }
}
