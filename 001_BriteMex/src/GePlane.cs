namespace BriteMex
{
  /// <summary>
  /// A plane in 3D space, e.g. the projection plane of a Modeling.Projection2d. Callers only
  /// create it with the parameterless constructor and pass it on.
  /// </summary>
  public class GePlane
  {
  }
}
