/*
 * Stand-in for the application's native core: the Module1 natives of the entity wrappers
 * (dimension unit, room element ids). They read and write the entity's engine object.
 */
using System.Globalization;
using pelvitor.util;
using PelvitorEngine;

internal unsafe partial class Module1
{
  /// <summary>The unit of a dimension (field "Unit"); no unit until one is set.</summary>
  internal static ELengthUnit GetDimensionUnit(OdDbObjectId* pObjId)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    ELengthUnit unit;
    string text = obj == null ? null : obj.Get("Unit");
    return text != null && System.Enum.TryParse(text, out unit) ? unit : ELengthUnit.eLU_NO_UNITS;
  }

  /// <summary>Sets the unit of a dimension.</summary>
  internal static void SetDimensionUnit(OdDbObjectId* pObjId, ELengthUnit pUnit)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    if (obj != null) obj.Fields["Unit"] = pUnit.ToString();
  }

  /// <summary>Tells the document that the dimension changed, after its unit was set.</summary>
  internal static void NotifyDimensionModified(OdDbObjectId* pObjId)
  {
    EngineObject obj = Engine.FromImpl(pObjId);
    if (obj != null) Engine.NotifyModified(obj);
  }

  /// <summary>The id of a room element: its handle as upper-case hexadecimal text, or null.</summary>
  internal static string GetRoomElementId(App.Core.IUnknown* pElement)
  {
    EngineObject obj = Engine.FromImpl(pElement);
    return obj == null ? null : obj.Handle.ToString("X", CultureInfo.InvariantCulture);
  }
}

/// <summary>The native dimension style held by a DimensionStyle.</summary>
public unsafe partial struct afw
{
  private NativeBlock061* mStyle;

  public afw(NativeBlock061* pStyle)
  {
    mStyle = pStyle;
  }
}
