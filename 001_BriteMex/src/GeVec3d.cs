using System;

namespace BriteMex
{
  /// <summary>
  /// A 3D vector or point with double precision components.
  /// </summary>
  [Serializable]
  public struct GeVec3d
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
    /// The z component.
    /// </summary>
    public double z;

    /// <summary>
    /// Creates the vector (pX, pY, pZ).
    /// </summary>
    public GeVec3d(double pX, double pY, double pZ)
    {
      x = pX;
      y = pY;
      z = pZ;
    }

    /// <summary>
    /// Whether pOther lies within pTolerance of this vector, measured as the distance between
    /// the two points. A tolerance of 0.0 accepts only an exactly equal vector.
    /// </summary>
    public bool IsSame(GeVec3d pOther, double pTolerance)
    {
      double dx = x - pOther.x;
      double dy = y - pOther.y;
      double dz = z - pOther.z;
      return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= pTolerance;
    }

    /// <summary>
    /// The component-wise difference, e.g. the vector from pB to pA.
    /// </summary>
    public static GeVec3d operator -(GeVec3d pA, GeVec3d pB)
    {
      return new GeVec3d(pA.x - pB.x, pA.y - pB.y, pA.z - pB.z);
    }
  }
}
