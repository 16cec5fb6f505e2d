/*
 * Add-ins cannot construct this manager, because only internal code can.
 */
namespace BriteMex {
  public sealed class LayerManager {
    internal LayerManager() {
    }
  }
}
