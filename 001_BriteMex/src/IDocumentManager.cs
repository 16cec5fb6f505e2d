/*
 * Defines plain geometry and style data passed between plug-ins and the host. It covers drawables
 * tagged with a layer, meshes with per-vertex arrays and a material, components that group meshes,
 * polylines, points and instances, and the colour of an entity.
 */
using eom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
// ReSharper disable once CheckNamespace
namespace BriteMex
{
  /// <summary>
  /// Geometric primitives which will be printed as drawables only
  /// </summary>
  public abstract class GeDrawable
  {
    public string Layer;

    public GeDrawable()
    {
    }
  }

  /// <summary>
  /// Mesh geometry
  /// </summary>
  public class GeMesh : GeGeometry
  {
    public GeVec3f[] Vertices;
    public GeVec3f[] Normals;
    public GeVec2f[] TexCoords;
    public int[] EdgeVisibilities;
    public string Material;

    public bool DoubleSided;

    /// <summary>
    /// Transforms every vertex before extending the box, so the box is axis-aligned in the target
    /// space. With no vertices the newly constructed box is returned unchanged. Vertices must not
    /// be null.
    /// </summary>
    public GeBoundingBox3d GetBoundingBox(GeMatrix pTransform)
    {
      int _i;
      var _result = new GeBoundingBox3d();
      var _vertices = Vertices;
      for (_i = 0; _i < _vertices.Length; _i = _i + 1)
      {
        var _tmp = _vertices[_i];
        var _tmp2 = _tmp.ToVec3d();
        var _tmp1 = pTransform.Transform(_tmp2);
        _result.Extend(_tmp1);
      }
      return _result;
    }

    internal Material MaterialObj;
  }

  public class GeComponent
  {
    public string Name;
    public List<GeMesh> Meshes;
    public List<GePolylines> Polylines;
    public List<GePoints> Points;

    [Obsolete("Pictures are meshes now.", true), EditorBrowsable(EditorBrowsableState.Never)]
    public List<GePicture> Pictures;
    public List<GeComponentInstance> Instances;
    public GeComponent() {}
  }
  /// <summary>
  /// The color of an entity. Either defined by an associated color method, e.g. ByLayer, ByBlock, etc.,
  /// or through a distinct value.
  /// </summary>
  [Serializable]
  public struct EntityColor
  {
    /// <summary>
    /// Building from a Color always sets the method to ByColor. A default-constructed struct keeps
    /// the enum's zero value.
    /// </summary>
    public EntityColor(System.Drawing.Color pColor)
    {
      this.Method = EntityColorMethod.ByColor;
      this.Color = pColor;
    }

    public EntityColorMethod Method;
    public System.Drawing.Color Color;
  }
}
