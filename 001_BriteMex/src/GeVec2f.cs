using System;

namespace BriteMex
{
  /// <summary>
  /// A 2D vector with single precision components, used for texture coordinates.
  /// </summary>
  [Serializable]
  public struct GeVec2f
  {
    /// <summary>
    /// The x component.
    /// </summary>
    public float x;

    /// <summary>
    /// The y component.
    /// </summary>
    public float y;

    /// <summary>
    /// Creates the vector (pX, pY).
    /// </summary>
    public GeVec2f(float pX, float pY)
    {
      x = pX;
      y = pY;
    }
  }
}
