using System;

namespace BriteMex
{
  /// <summary>
  /// An axis-aligned 3D box with double precision corners.
  /// </summary>
  [Serializable]
  public struct GeBoundingBox3d
  {
    /// <summary>
    /// The corner with the smallest coordinates.
    /// </summary>
    public GeVec3d Min;

    /// <summary>
    /// The corner with the largest coordinates.
    /// </summary>
    public GeVec3d Max;

    /// <summary>
    /// Creates an empty box: Min is above Max on every axis, so the first Extend sets both
    /// corners to that point. Note that default(GeBoundingBox3d) is not empty but the single
    /// point at the origin.
    /// </summary>
    public GeBoundingBox3d()
    {
      Min = new GeVec3d(double.MaxValue, double.MaxValue, double.MaxValue);
      Max = new GeVec3d(-double.MaxValue, -double.MaxValue, -double.MaxValue);
    }

    /// <summary>
    /// Grows the box so that it contains pPoint.
    /// </summary>
    public void Extend(GeVec3d pPoint)
    {
      Min = new GeVec3d(Math.Min(Min.x, pPoint.x), Math.Min(Min.y, pPoint.y), Math.Min(Min.z, pPoint.z));
      Max = new GeVec3d(Math.Max(Max.x, pPoint.x), Math.Max(Max.y, pPoint.y), Math.Max(Max.z, pPoint.z));
    }
  }
}
