/*
 * Stand-in for the application's native core: native types that BriteMex names inside its own
 * layout structs (boost's variant tag of the 24-byte block).
 */
namespace boost
{
  internal partial struct OpaqueBlock24B
  {
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct has_fallback_type_
    {
    }
  }
}
