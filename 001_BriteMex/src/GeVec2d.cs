using System;

namespace BriteMex
{
  /// <summary>
  /// A 2D vector or point with double precision components.
  /// </summary>
  [Serializable]
  public struct GeVec2d
  {
    /// <summary>
    /// The x component.
    /// </summary>
    public double x;

    /// <summary>
    /// The y component.
    /// </summary>
    public double y;

    /// <summary>
    /// Creates the vector (pX, pY).
    /// </summary>
    public GeVec2d(double pX, double pY)
    {
      x = pX;
      y = pY;
    }
  }
}
