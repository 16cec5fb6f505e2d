/*
 * Stand-in for the application's native core: the drawing database calls that the entity wrappers
 * make (validity, handle, per-kind settings of meshes, points and images), and the ids of the room
 * elements. An entity's native memory is its engine object's Impl, whose first word is the handle;
 * the settings are fields of that object.
 */
using System.Globalization;
using BriteMex;
using PelvitorEngine;

internal static unsafe partial class Methods
{
  /// <summary>True while the entity exists in the document.</summary>
  internal static bool valid(EntityImpl* pImpl)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj != null && !obj.Erased;
  }

  /// <summary>Drops the wrapper's hold on the entity; the document keeps the entity itself.</summary>
  internal static void deref(EntityImpl* pImpl)
  {
  }

  /// <summary>Where the handle of the entity is stored: the first word of its memory.</summary>
  internal static long* handle(OdDbObjectId* pObjId)
  {
    return (long*)pObjId;
  }

  /// <summary>True for an entity of an external reference (field "External").</summary>
  internal static bool isExternal(OdDbObjectId* pObjId)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    return obj != null && obj.Get("External") == bool.TrueString;
  }

  /// <summary>Solid modeling needs the geometry kernel, which this engine lacks: always false.</summary>
  internal static bool isModelingSupported(OdDbObjectId* pObjId, bool pCheckEntity)
  {
    return false;
  }

  internal static double edgeSoftening(EntityImpl* pImpl)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj == null ? 0.0 : obj.GetDouble("EdgeSoftening");
  }

  internal static void setEdgeSoftening(EntityImpl* pImpl, double pValue)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    if (obj != null) obj.Set("EdgeSoftening", pValue.ToString("R", CultureInfo.InvariantCulture));
  }

  internal static double getSize(OdDbObjectId* pObjId)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    return obj == null ? 0.0 : obj.GetDouble("Size");
  }

  internal static void setSize(OdDbObjectId* pObjId, double pValue)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    if (obj != null) obj.Set("Size", pValue.ToString("R", CultureInfo.InvariantCulture));
  }

  /// <summary>Images are filtered bilinearly unless switched off.</summary>
  internal static bool imageBilinearFiltering(OdDbObjectId* pObjId)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    return obj == null || obj.Get("BilinearFiltering") != bool.FalseString;
  }

  internal static void setImageBilinearFiltering(OdDbObjectId* pObjId, bool pValue)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    if (obj != null) obj.Set("BilinearFiltering", pValue ? bool.TrueString : bool.FalseString);
  }
}

internal static unsafe partial class NativeMethods
{
  /// <summary>The id of a pillar: its handle as upper-case hexadecimal text, or null.</summary>
  internal static string GetPillarId(pelvitor.eom.IUnknown* pPillar)
  {
    EngineObject obj = Engine.FromImpl(pPillar);
    return obj == null ? null : obj.Handle.ToString("X", CultureInfo.InvariantCulture);
  }
}
