/*
 * The solids of Constructive Solid Geometry. The engine has no geometry kernel, so a solid is a
 * DbSolid entity that keeps what defines it: "Solid" names its kind (Box, Sphere, Cone, Extrusion,
 * or the boolean operation Cut, Common, Fuse) and the other fields hold its parameters. A boolean
 * result keeps the definitions of both operands as they were at that moment, so deleting the
 * operands afterwards loses nothing. No mesh is made.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PelvitorEngine;

namespace BriteMex.Modeling
{
  public partial class Csg
  {
    /// <summary>
    /// Creates a box in pOwner spanned by the opposite corners pCorner1 and pCorner2.
    /// </summary>
    public static DbEntity CreateBox(GeVec3d pCorner1, GeVec3d pCorner2, Block pOwner)
    {
      EngineObject obj = newSolid("Box", pOwner);
      obj.Fields["Corner1"] = GeometryManager.formatVec3d(pCorner1);
      obj.Fields["Corner2"] = GeometryManager.formatVec3d(pCorner2);
      return DbEntity.FromHandle(obj.Handle);
    }

    /// <summary>
    /// Creates a sphere in pOwner around pCenter with radius pRadius.
    /// </summary>
    public static DbEntity CreateSphere(GeVec3d pCenter, double pRadius, Block pOwner)
    {
      EngineObject obj = newSolid("Sphere", pOwner);
      obj.Fields["Center"] = GeometryManager.formatVec3d(pCenter);
      obj.Fields["Radius"] = formatDouble(pRadius);
      return DbEntity.FromHandle(obj.Handle);
    }

    /// <summary>
    /// Creates a (truncated) cone in pOwner from the circle of radius pBaseRadius around pBase to
    /// the circle of radius pTopRadius around pTop; equal radii give a cylinder.
    /// </summary>
    public static DbEntity CreateCone(GeVec3d pBase, double pBaseRadius, GeVec3d pTop, double pTopRadius, Block pOwner)
    {
      EngineObject obj = newSolid("Cone", pOwner);
      obj.Fields["Base"] = GeometryManager.formatVec3d(pBase);
      obj.Fields["BaseRadius"] = formatDouble(pBaseRadius);
      obj.Fields["Top"] = GeometryManager.formatVec3d(pTop);
      obj.Fields["TopRadius"] = formatDouble(pTopRadius);
      return DbEntity.FromHandle(obj.Handle);
    }

    /// <summary>
    /// Creates in pOwner the solid swept by the closed profile pProfile (curves end to end) along
    /// pDirection. The profile curves stay as they are; the solid keeps their definitions.
    /// </summary>
    public static DbEntity Extrude(IList<DbCurve> pProfile, GeVec3d pDirection, Block pOwner)
    {
      if (pProfile == null || pProfile.Count == 0)
      {
        throw new ArgumentException("the profile has no curves");
      }
      string profile = string.Join("|", pProfile.Select(c => Describe(c.getValidObject())));
      EngineObject obj = newSolid("Extrusion", pOwner);
      obj.Fields["Profile"] = profile;
      obj.Fields["Direction"] = GeometryManager.formatVec3d(pDirection);
      return DbEntity.FromHandle(obj.Handle);
    }

    /// <summary>
    /// Records the boolean operation pOperation of pEntity1 and pEntity2 as a new solid in pOwner,
    /// or in the block of pEntity1 when pOwner is null.
    /// </summary>
    internal static DbEntity Boolean(string pOperation, DbEntity pEntity1, DbEntity pEntity2, Block pOwner)
    {
      if (pEntity2 == null)
      {
        throw new ArgumentNullException("pEntity");
      }
      EngineObject first = pEntity1.getValidObject();
      EngineObject second = pEntity2.getValidObject();
      EngineObject obj = Engine.Create("entity", "DbSolid", "", pOwner != null ? pOwner.Name : first.Block);
      obj.Layer = first.Layer;
      obj.Fields["Solid"] = pOperation;
      obj.Fields["Operand1"] = Describe(first);
      obj.Fields["Operand2"] = Describe(second);
      return DbEntity.FromHandle(obj.Handle);
    }

    private static EngineObject newSolid(string pKind, Block pOwner)
    {
      if (pOwner == null)
      {
        throw new ArgumentNullException("pOwner");
      }
      EngineObject obj = Engine.Create("entity", "DbSolid", "", pOwner.Name);
      obj.Fields["Solid"] = pKind;
      return obj;
    }

    /// <summary>
    /// The definition of an entity as text: "Type{field=value|field=value}", e.g.
    /// "DbSolid{Center=0 0 0|Radius=1.35|Solid=Sphere}"; the fields include its transform.
    /// </summary>
    private static string Describe(EngineObject pObj)
    {
      return pObj.Type + "{" + string.Join("|", pObj.Fields.Select(f => f.Key + "=" + f.Value)) + "}";
    }

    private static string formatDouble(double pValue)
    {
      return pValue.ToString("R", CultureInfo.InvariantCulture);
    }
  }
}
