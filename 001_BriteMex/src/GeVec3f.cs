using System;

namespace BriteMex
{
  /// <summary>
  /// A 3D vector or point with single precision components, as used in geometry meshes.
  /// </summary>
  [Serializable]
  public struct GeVec3f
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
    /// The z component.
    /// </summary>
    public float z;

    /// <summary>
    /// Creates the vector (pX, pY, pZ).
    /// </summary>
    public GeVec3f(float pX, float pY, float pZ)
    {
      x = pX;
      y = pY;
      z = pZ;
    }

    /// <summary>
    /// The same vector with double precision components.
    /// </summary>
    public GeVec3d ToVec3d()
    {
      return new GeVec3d(x, y, z);
    }
  }
}
