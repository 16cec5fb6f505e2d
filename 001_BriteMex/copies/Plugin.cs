// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Plugin.cs.

// The built copy: src/LicenseException.cs:8-50
namespace BriteMex {
  /// <summary>
  /// The protected constructor lets the Serializable attribute round-trip the exception through
  /// SerializationInfo.
  /// </summary>
  [Serializable]
  public class LicenseException : Exception
  {
    protected LicenseException(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        : base(pInfo, pContext) { }

    public LicenseException(string pMessage, Exception pInner)
        : base(pMessage, pInner) { }
    public LicenseException(string pMessage)
        : base(pMessage) { }
    public LicenseException() { }
  }
}
