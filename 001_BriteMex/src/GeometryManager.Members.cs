/*
 * Collects geometry from the drawing database and exports entities. There is no geometry kernel:
 * the geometry of an entity is what was stored on it (the triangles of a mesh, the vertices of a
 * polyline, the position of a point, the block and transform of a block reference). An export
 * writes the entities asked for, or the whole model space, together with the blocks they reference,
 * in the engine's plain text form under the name of the format. The text forms of vectors, index
 * lists and matrices stored on entities are kept here, for the entity classes to share.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using BriteMex.IO;
using PelvitorEngine;

namespace BriteMex
{
  public sealed partial class GeometryManager
  {
    /// <summary>
    /// Gets or sets the smoothness angle for edges that exports use by default; 0 until set.
    /// </summary>
    public double DefaultEdgeSmoothness
    {
      get { return DocumentManager.getDocumentObject().GetDouble("DefaultEdgeSmoothness"); }
      set { DocumentManager.getDocumentObject().Set("DefaultEdgeSmoothness", formatDouble(value)); }
    }

    /// <summary>
    /// Gets or sets the smoothness angle for normals that exports use by default; 0 until set.
    /// </summary>
    public double DefaultNormalSmoothness
    {
      get { return DocumentManager.getDocumentObject().GetDouble("DefaultNormalSmoothness"); }
      set { DocumentManager.getDocumentObject().Set("DefaultNormalSmoothness", formatDouble(value)); }
    }

    /// <summary>
    /// Gets the geometry of one entity as a component named by its id, or null for a null or
    /// invalid entity.
    /// </summary>
    public GeComponent GetGeometry(DbEntity pEntity, GeometryCollectFlags pFlags)
    {
      if (pEntity == null || !pEntity.Valid)
      {
        return null;
      }
      GeComponent component = newComponent(pEntity.Id);
      collect(component, pEntity.getObject(), pFlags, new Dictionary<string, GeComponent>());
      return component;
    }

    /// <summary>
    /// Gets the geometry of the model space as one component. The engine keeps no per-view
    /// visibility, so pView does not change the result.
    /// </summary>
    public GeComponent GetModelspaceGeometry(GeometryCollectFlags pFlags, View pView)
    {
      GeComponent component = newComponent(Engine.ModelSpace);
      Dictionary<string, GeComponent> blocks = new Dictionary<string, GeComponent>();
      foreach (EngineObject obj in Engine.Entities(Engine.ModelSpace))
      {
        collect(component, obj, pFlags, blocks);
      }
      return component;
    }

    /// <summary>
    /// Gets the model space with each entity (or each selected one) as its own component, placed
    /// by an instance with the identity transform.
    /// </summary>
    public GeComponent GetSeparatedModelspaceGeometry(GeometryCollectFlags pFlags, View pView, bool pOnlySelected)
    {
      IEnumerable<EngineObject> objects = pOnlySelected
        ? Engine.Selection.Where(o => o.Block == Engine.ModelSpace)
        : Engine.Entities(Engine.ModelSpace);
      GeComponent component = newComponent(Engine.ModelSpace);
      foreach (EngineObject obj in objects)
      {
        GeComponentInstance instance = new GeComponentInstance();
        instance.Layer = obj.Layer;
        instance.Transform = new GeMatrix();
        instance.Component = GetGeometry(DbEntity.FromHandle(obj.Handle), pFlags);
        component.Instances.Add(instance);
      }
      return component;
    }

    /// <summary>
    /// Gets the geometry of the model space entities that lie on one of the given layers.
    /// </summary>
    public GeComponent GetGeometryOnLayers(ReadOnlyCollection<string> pLayerNames, GeometryCollectFlags pFlags, View pView)
    {
      HashSet<string> layers = new HashSet<string>(pLayerNames ?? new ReadOnlyCollection<string>(new string[0]));
      GeComponent component = newComponent(Engine.ModelSpace);
      Dictionary<string, GeComponent> blocks = new Dictionary<string, GeComponent>();
      foreach (EngineObject obj in Engine.Entities(Engine.ModelSpace))
      {
        if (layers.Contains(obj.Layer))
        {
          collect(component, obj, pFlags, blocks);
        }
      }
      return component;
    }

    /// <summary>
    /// Gets the geometry of each entity as its own component, in input order (null for an invalid
    /// entity).
    /// </summary>
    public IList<GeComponent> GetGeometrySeparated(IEnumerable<DbEntity> pEntities, GeometryCollectFlags pFlags)
    {
      List<GeComponent> result = new List<GeComponent>();
      foreach (DbEntity entity in pEntities)
      {
        result.Add(GetGeometry(entity, pFlags));
      }
      return result;
    }

    /// <summary>
    /// Makes entities in the model space from a component: a mesh per mesh, a polyline per
    /// polyline, a point per point, and a block reference per instance (its component becomes an
    /// anonymous block). Returns the new entities. Nothing is asked interactively here.
    /// </summary>
    public IList<DbEntity> InsertGeometry(GeComponent pComponent, bool pInteractive)
    {
      if (pComponent == null)
      {
        return null;
      }
      return insert(pComponent, new Block(Engine.ModelSpace));
    }

    public void Export3ds(string pFileName, Export3dsParams pParameters)
    {
      Engine.Write(pFileName, "3ds", exportObjects(pParameters.Entities, null));
    }

    public void ExportDae(string pFileName, ExportDaeParams pParameters)
    {
      Engine.Write(pFileName, "dae", exportObjects(pParameters.Entities, null));
    }

    public void ExportSkp(string pFileName, ExportSkpParams pParameters)
    {
      Engine.Write(pFileName, "skp", exportObjects(pParameters.Entities, null));
    }

    public void ExportFbx(string pFileName, ExportFbxParams pParameters)
    {
      Engine.Write(pFileName, "fbx", exportObjects(pParameters.Entities, null));
    }

    public void ExportObj(string pFileName, ExportObjParams pParameters)
    {
      Engine.Write(pFileName, "obj", exportObjects(pParameters.Entities, pParameters.Block));
    }

    /// <summary>
    /// Writes the block named in the parameters (the model space by default) to pStream; entities
    /// on a layer named in LayerMapping are written on the mapped layer.
    /// </summary>
    public void ExportEgm(Stream pStream, ExportEgmParams pParameters)
    {
      List<EngineObject> objects = exportObjects(null, pParameters.Block);
      if (pParameters.LayerMapping != null)
      {
        objects = objects.Select(o => withLayer(o, pParameters.LayerMapping)).ToList();
      }
      writeToStream(pStream, "egm", objects);
    }

    /// <summary>
    /// Writes the block named in the parameters (the model space by default) to pOffStream. The
    /// engine stores no vertex normals, so pVnmStream receives nothing.
    /// </summary>
    public void ExportOff(Stream pOffStream, Stream pVnmStream, ExportOffParams pParameters)
    {
      writeToStream(pOffStream, "off", exportObjects(null, pParameters.Block));
    }

    /// <summary>
    /// Returns the geometry of the entities named in the parameters, or of the whole model space.
    /// </summary>
    public GeComponent Export(ExportParams pParameters)
    {
      GeometryCollectFlags flags = GeometryCollectFlags.Collect2D3D;
      if (pParameters.Entities == null || pParameters.Entities.Count == 0)
      {
        return GetModelspaceGeometry(flags, pParameters.View);
      }
      GeComponent component = newComponent(Engine.ModelSpace);
      Dictionary<string, GeComponent> blocks = new Dictionary<string, GeComponent>();
      foreach (string id in pParameters.Entities)
      {
        DbEntity entity = DbEntity.FromId(id);
        if (entity != null)
        {
          collect(component, entity.getObject(), flags, blocks);
        }
      }
      return component;
    }

    // ---- collecting ----

    private static GeComponent newComponent(string pName)
    {
      GeComponent component = new GeComponent();
      component.Name = pName;
      component.Meshes = new List<GeMesh>();
      component.Polylines = new List<GePolylines>();
      component.Points = new List<GePoints>();
      component.Instances = new List<GeComponentInstance>();
      return component;
    }

    /// <summary>
    /// Adds the stored geometry of one entity to pComponent; pBlocks caches the component of each
    /// referenced block, which also stops a block that references itself.
    /// </summary>
    private static void collect(GeComponent pComponent, EngineObject pObj, GeometryCollectFlags pFlags, Dictionary<string, GeComponent> pBlocks)
    {
      if (pObj == null || pObj.Erased)
      {
        return;
      }
      if (pObj.Get("Visible") == bool.FalseString && (pFlags & GeometryCollectFlags.CollectInvisible) == 0)
      {
        return;
      }
      bool with2d = (pFlags & GeometryCollectFlags.Collect2D) != 0;
      bool with3d = (pFlags & GeometryCollectFlags.Collect3D) != 0;
      System.Drawing.Color color = storedColor(pObj);
      GeMatrix own = getStoredTransform(pObj);
      string blockName = pObj.Get("Block");
      if (blockName != null)
      {
        GeComponent block;
        if (!pBlocks.TryGetValue(blockName, out block))
        {
          block = newComponent(blockName);
          pBlocks[blockName] = block;
          foreach (EngineObject child in Engine.Entities(blockName))
          {
            collect(block, child, pFlags, pBlocks);
          }
        }
        GeComponentInstance instance = new GeComponentInstance();
        instance.Layer = pObj.Layer;
        instance.Transform = getStoredTransform(pObj) ?? new GeMatrix();
        instance.Component = block;
        pComponent.Instances.Add(instance);
        return;
      }
      string vertices = pObj.Get("Vertices");
      string faces = pObj.Get("Faces");
      if (with3d && vertices != null && faces != null)
      {
        GeVec3d[] points = parseVec3dArray(vertices);
        int[] indices = parseIntArray(faces);
        GeMesh mesh = new GeMesh();
        mesh.Layer = pObj.Layer;
        mesh.Color = color;
        mesh.Material = pObj.Get("Material");
        mesh.DoubleSided = pObj.Get("SingleSided") != bool.TrueString;
        mesh.Vertices = indices.Where(i => i >= 0 && i < points.Length).Select(i => toVec3f(apply(own, points[i]))).ToArray();
        pComponent.Meshes.Add(mesh);
      }
      else if (with2d && vertices != null)
      {
        GePolylines polyline = new GePolylines();
        polyline.Layer = pObj.Layer;
        polyline.Color = color;
        polyline.Vertices = parseVec3dArray(vertices).Select(v => toVec3f(apply(own, v))).ToArray();
        polyline.Lengths = new[] { polyline.Vertices.Length };
        polyline.LineWidth = pObj.GetDouble("LineWidth");
        pComponent.Polylines.Add(polyline);
      }
      else if (with2d && pObj.Type == "DbPoint")
      {
        string position = pObj.Get("Position");
        GePoints points = new GePoints();
        points.Layer = pObj.Layer;
        points.Color = color;
        points.Vertices = new[] { toVec3f(apply(own, position == null ? new GeVec3d() : parseVec3d(position))) };
        pComponent.Points.Add(points);
      }
    }

    private static GeVec3d apply(GeMatrix pTransform, GeVec3d pPoint)
    {
      return pTransform == null ? pPoint : pTransform.Transform(pPoint);
    }

    /// <summary>
    /// Extends pBox by the stored points of an entity (its mesh or polyline vertices, its
    /// position), each moved by the entity's own transform and then by pPlace; a block reference
    /// adds the entities of its block, placed by its transform. pBlocks stops a block that
    /// references itself.
    /// </summary>
    internal static void extendBox(ref GeBoundingBox3d pBox, EngineObject pObj, Func<GeVec3d, GeVec3d> pPlace, HashSet<string> pBlocks)
    {
      GeMatrix own = getStoredTransform(pObj);
      Func<GeVec3d, GeVec3d> place = p => pPlace(apply(own, p));
      string blockName = pObj.Get("Block");
      if (blockName != null)
      {
        if (pBlocks.Add(blockName))
        {
          foreach (EngineObject child in Engine.Entities(blockName))
          {
            extendBox(ref pBox, child, place, pBlocks);
          }
          pBlocks.Remove(blockName);
        }
        return;
      }
      foreach (GeVec3d point in storedPoints(pObj))
      {
        pBox.Extend(place(point));
      }
    }

    private static IEnumerable<GeVec3d> storedPoints(EngineObject pObj)
    {
      string vertices = pObj.Get("Vertices");
      if (vertices != null)
      {
        return parseVec3dArray(vertices);
      }
      string position = pObj.Get("Position") ?? pObj.Get("Center");
      return position == null ? new GeVec3d[0] : new[] { parseVec3d(position) };
    }

    private static System.Drawing.Color storedColor(EngineObject pObj)
    {
      int argb;
      string text = pObj.Get("ColorValue");
      return text != null && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out argb)
        ? System.Drawing.Color.FromArgb(argb) : System.Drawing.Color.Empty;
    }

    private static GeVec3f toVec3f(GeVec3d pVector)
    {
      return new GeVec3f((float)pVector.x, (float)pVector.y, (float)pVector.z);
    }

    // ---- inserting ----

    private static IList<DbEntity> insert(GeComponent pComponent, Block pOwner)
    {
      List<DbEntity> result = new List<DbEntity>();
      foreach (GeMesh mesh in pComponent.Meshes ?? new List<GeMesh>())
      {
        GeVec3f[] vertices = mesh.Vertices ?? new GeVec3f[0];
        DbMesh entity = new DbMesh(pOwner);
        entity.SetMesh(vertices.Select(v => v.ToVec3d()).ToArray(), Enumerable.Range(0, vertices.Length).ToArray());
        entity.SingleSided = !mesh.DoubleSided;
        placeOnLayer(entity, mesh.Layer);
        result.Add(entity);
      }
      foreach (GePolylines polylines in pComponent.Polylines ?? new List<GePolylines>())
      {
        GeVec3f[] vertices = polylines.Vertices ?? new GeVec3f[0];
        int[] lengths = polylines.Lengths ?? new[] { vertices.Length };
        int start = 0;
        foreach (int length in lengths)
        {
          DbPolyline entity = new DbPolyline(pOwner);
          entity.SetVertices(vertices.Skip(start).Take(length).Select(v => v.ToVec3d()).ToArray());
          placeOnLayer(entity, polylines.Layer);
          result.Add(entity);
          start += length;
        }
      }
      foreach (GePoints points in pComponent.Points ?? new List<GePoints>())
      {
        foreach (GeVec3f vertex in points.Vertices ?? new GeVec3f[0])
        {
          DbPoint entity = new DbPoint(pOwner);
          entity.Position = vertex.ToVec3d();
          placeOnLayer(entity, points.Layer);
          result.Add(entity);
        }
      }
      foreach (GeComponentInstance instance in pComponent.Instances ?? new List<GeComponentInstance>())
      {
        if (instance.Component == null)
        {
          continue;
        }
        Block block = new BlockManager(null).CreateBlock("");
        insert(instance.Component, block);
        DbBlockReference reference = new DbBlockReference(pOwner, block);
        if (instance.Transform != null)
        {
          reference.TransformBy(instance.Transform);
        }
        placeOnLayer(reference, instance.Layer);
        result.Add(reference);
      }
      return result;
    }

    private static void placeOnLayer(DbEntity pEntity, string pLayer)
    {
      if (!string.IsNullOrEmpty(pLayer))
      {
        EngineObject obj = pEntity.getValidObject();
        obj.Layer = pLayer;
        Engine.NotifyModified(obj);
      }
    }

    // ---- exporting ----

    /// <summary>
    /// The objects an export writes: the entities with the given ids, or else those of the named
    /// block (the model space by default), followed by every block they reference, with its
    /// entities, as far down as references go.
    /// </summary>
    internal static List<EngineObject> exportObjects(IEnumerable<string> pEntityIds, string pBlock)
    {
      List<EngineObject> roots = new List<EngineObject>();
      if (pEntityIds != null && pEntityIds.Any())
      {
        foreach (string id in pEntityIds)
        {
          DbEntity entity = DbEntity.FromId(id);
          if (entity != null)
          {
            roots.Add(entity.getObject());
          }
        }
      }
      else
      {
        roots.AddRange(Engine.Entities(string.IsNullOrEmpty(pBlock) ? Engine.ModelSpace : pBlock));
      }
      return withReferencedBlocks(roots);
    }

    internal static List<EngineObject> withReferencedBlocks(IEnumerable<EngineObject> pRoots)
    {
      List<EngineObject> result = new List<EngineObject>(pRoots);
      HashSet<string> blocks = new HashSet<string>();
      for (int i = 0; i < result.Count; i++)
      {
        string name = result[i].Kind == "entity" ? result[i].Get("Block") : null;
        if (name != null && blocks.Add(name))
        {
          EngineObject block = Engine.Find("block", name);
          if (block != null)
          {
            result.Add(block);
          }
          result.AddRange(Engine.Entities(name));
        }
      }
      return result;
    }

    private static EngineObject withLayer(EngineObject pObj, Dictionary<string, string> pMapping)
    {
      string layer;
      if (pObj.Kind != "entity" || !pMapping.TryGetValue(pObj.Layer, out layer))
      {
        return pObj;
      }
      EngineObject copy = new EngineObject { Handle = pObj.Handle, Kind = pObj.Kind, Type = pObj.Type, Name = pObj.Name, Block = pObj.Block, Layer = layer, CustomType = pObj.CustomType };
      foreach (KeyValuePair<string, string> entry in pObj.CustomData) copy.CustomData[entry.Key] = entry.Value;
      foreach (KeyValuePair<string, string> entry in pObj.Properties) copy.Properties[entry.Key] = entry.Value;
      foreach (KeyValuePair<string, string> entry in pObj.Fields) copy.Fields[entry.Key] = entry.Value;
      return copy;
    }

    /// <summary>
    /// Writes objects in the engine's form to a stream (through a temporary file).
    /// </summary>
    internal static void writeToStream(Stream pStream, string pFormat, IEnumerable<EngineObject> pObjects)
    {
      string path = Path.GetTempFileName();
      try
      {
        Engine.Write(path, pFormat, pObjects);
        using (FileStream file = File.OpenRead(path))
        {
          file.CopyTo(pStream);
        }
      }
      finally
      {
        File.Delete(path);
      }
    }

    // ---- text forms of stored values ----

    internal static string formatDouble(double pValue)
    {
      return pValue.ToString("R", CultureInfo.InvariantCulture);
    }

    private static double parseDouble(string pText)
    {
      return double.Parse(pText, CultureInfo.InvariantCulture);
    }

    /// <summary>"x y z".</summary>
    internal static string formatVec3d(GeVec3d pVector)
    {
      return formatDouble(pVector.x) + " " + formatDouble(pVector.y) + " " + formatDouble(pVector.z);
    }

    internal static GeVec3d parseVec3d(string pText)
    {
      string[] parts = pText.Split(' ');
      return new GeVec3d(parseDouble(parts[0]), parseDouble(parts[1]), parseDouble(parts[2]));
    }

    /// <summary>"x y z;x y z;…"; null stays null (the field is removed).</summary>
    internal static string formatVec3dArray(GeVec3d[] pVectors)
    {
      return pVectors == null ? null : string.Join(";", pVectors.Select(formatVec3d));
    }

    internal static GeVec3d[] parseVec3dArray(string pText)
    {
      if (string.IsNullOrEmpty(pText))
      {
        return new GeVec3d[0];
      }
      return pText.Split(';').Select(parseVec3d).ToArray();
    }

    /// <summary>"u v;u v;…"; null stays null.</summary>
    internal static string formatVec2dArray(GeVec2d[] pVectors)
    {
      return pVectors == null ? null : string.Join(";", pVectors.Select(v => formatDouble(v.x) + " " + formatDouble(v.y)));
    }

    /// <summary>"i j k …"; null stays null.</summary>
    internal static string formatIntArray(int[] pValues)
    {
      return pValues == null ? null : string.Join(" ", pValues.Select(v => v.ToString(CultureInfo.InvariantCulture)));
    }

    internal static int[] parseIntArray(string pText)
    {
      if (string.IsNullOrEmpty(pText))
      {
        return new int[0];
      }
      return pText.Split(' ').Select(t => int.Parse(t, CultureInfo.InvariantCulture)).ToArray();
    }

    /// <summary>
    /// The transform stored on an object ("Transform": 16 values, as GeMatrix.Get gives them), or
    /// null when none was stored.
    /// </summary>
    internal static GeMatrix getStoredTransform(EngineObject pObj)
    {
      string text = pObj.Get("Transform");
      if (text == null)
      {
        return null;
      }
      double[] m = text.Split(' ').Select(parseDouble).ToArray();
      return new GeMatrix(m[0], m[1], m[2], m[3], m[4], m[5], m[6], m[7], m[8], m[9], m[10], m[11], m[12], m[13], m[14], m[15]);
    }

    internal static void setStoredTransform(EngineObject pObj, GeMatrix pTransform)
    {
      pObj.Set("Transform", pTransform == null ? null : string.Join(" ", pTransform.Get().Select(formatDouble)));
    }
  }

  /// <summary>
  /// Turns entity ids into the entity list an exporter takes.
  /// </summary>
  internal static class EntityIdListExtensions
  {
    /// <summary>
    /// The entities with the given ids, in order; ids of no live entity are left out.
    /// </summary>
    internal static IList<DbEntity> ToPtrVector(this ReadOnlyCollection<string> pIds)
    {
      List<DbEntity> result = new List<DbEntity>();
      foreach (string id in pIds)
      {
        DbEntity entity = DbEntity.FromId(id);
        if (entity != null)
        {
          result.Add(entity);
        }
      }
      return result;
    }
  }
}
