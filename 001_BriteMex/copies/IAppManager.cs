// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/IAppManager.cs.

// The built copy: src/UnavailableFeatureException.cs:8-30
namespace BriteMex {
  /// <summary>
  /// Any use of this type is also a compile error. The protected constructor supports
  /// serialization.
  /// </summary>
  [Serializable]
  [System.Obsolete("This exception is not raised anymore.", true)]
  public class UnavailableFeatureException : Exception
  {
    protected UnavailableFeatureException(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        : base(pInfo, pContext) { }
    public UnavailableFeatureException() { }

  }
}
