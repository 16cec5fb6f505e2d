/*
 * The single-entity projection of Projection2d. Projecting a solid onto a plane needs the
 * geometry kernel of the application, which this engine does not have.
 */
using System;
using System.Collections.Generic;

namespace BriteMex.Modeling
{
  public partial class Projection2d
  {
    /// <summary>
    /// Projects one entity onto ProjectionPlane into pOwner; throws NotSupportedException, as
    /// there is no geometry kernel here.
    /// </summary>
    public IEnumerable<DbEntity> ProjectOnPlane(DbEntity pEntity, Block pOwner)
    {
      throw new NotSupportedException("projection needs a geometry kernel");
    }
  }
}
