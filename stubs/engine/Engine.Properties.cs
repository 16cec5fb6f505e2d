/*
 * Stand-in for the application's native core: the property system. The native modules declare
 * which properties an object type has (key, native type, name, description, state bits, allowed
 * values); an object's values live in its Properties by key, as text, or in one of its Fields when
 * the declaration names one. Plug-ins register IPropertyCallbacks providers on an object; they are
 * kept here for as long as the process runs. Per-object state changes (hidden) go to the object's
 * Fields so they are saved with it. The native plug-in provider wrapper keeps the provider it
 * was made for. The room module's properties that the plug-ins use (a door's first leaf type, a
 * glass panel's rows and columns, a ceiling grid's type) are declared here when the engine starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelvitorEngine
{
  /// <summary>A property that the native core declares for an object type.</summary>
  public sealed class EngineProperty
  {
    public string Key;
    public pelvitor.prop.PropertyType Type;
    public string Name = "";
    public string Description = "";
    /// <summary>Native state bits: 1 null, 2 enabled, 4 hidden, 8 transferable (all properties), 0x10 editable, 0x40 read-only.</summary>
    public int States = 0x1A;
    /// <summary>The allowed values (value text, display text), for a choice.</summary>
    public readonly List<KeyValuePair<string, string>> ValueSet = new List<KeyValuePair<string, string>>();
    /// <summary>When set, the value is the object's field of this name instead of Properties[Key].</summary>
    public string Field;
  }

  public static partial class Engine
  {
    private const string HiddenPrefix = "PropertyHidden:";

    private static readonly object sPropertyLock = new object();
    private static readonly Dictionary<string, List<EngineProperty>> sPropertyDeclarations = new Dictionary<string, List<EngineProperty>>(StringComparer.Ordinal);
    private static readonly Dictionary<ulong, List<object>> sPropertyCallbacks = new Dictionary<ulong, List<object>>();

    /// <summary>The room module's properties that the plug-ins use.</summary>
    private static readonly EngineProperty[] sRoomModuleProperties =
    {
      DeclareProperty("Room.Door", "pelvitor_room::door::LeafType_0", pelvitor.prop.PropertyType.pt_choice),
      DeclareProperty("Room.GlassPanel", "pelvitor_room::glasspanel::RowCount", pelvitor.prop.PropertyType.pt_int),
      DeclareProperty("Room.GlassPanel", "pelvitor_room::glasspanel::ColumnCount", pelvitor.prop.PropertyType.pt_int),
      DeclareProperty("Room.Ceiling", "pelvitor_room::CeilingGrid::ceilingtype", pelvitor.prop.PropertyType.pt_choice),
    };

    /// <summary>Raised when an object's properties changed: (object, only values changed).</summary>
    public static event Action<EngineObject, bool> PropertiesChanged;

    public static void NotifyPropertiesChanged(EngineObject pObj, bool pValuesOnly)
    {
      Action<EngineObject, bool> handler = PropertiesChanged;
      if (handler != null) handler(pObj, pValuesOnly);
    }

    /// <summary>Declares (or redeclares) a property of every object of type pObjectType.</summary>
    public static EngineProperty DeclareProperty(string pObjectType, string pKey, pelvitor.prop.PropertyType pType, string pName = null, string pDescription = null)
    {
      lock (sPropertyLock)
      {
        List<EngineProperty> list;
        if (!sPropertyDeclarations.TryGetValue(pObjectType, out list))
        {
          list = new List<EngineProperty>();
          sPropertyDeclarations[pObjectType] = list;
        }
        EngineProperty property = list.FirstOrDefault(p => p.Key == pKey);
        if (property == null)
        {
          property = new EngineProperty { Key = pKey };
          list.Add(property);
        }
        property.Type = pType;
        property.Name = pName ?? pKey;
        property.Description = pDescription ?? "";
        return property;
      }
    }

    /// <summary>The properties declared for the object's type, in the order they were declared.</summary>
    public static List<EngineProperty> DeclaredProperties(EngineObject pObj)
    {
      lock (sPropertyLock)
      {
        List<EngineProperty> list;
        return pObj != null && pObj.Type != null && sPropertyDeclarations.TryGetValue(pObj.Type, out list)
          ? new List<EngineProperty>(list) : new List<EngineProperty>();
      }
    }

    /// <summary>The value text of a property of the object, or null when it has none.</summary>
    public static string GetPropertyValue(EngineObject pObj, EngineProperty pProperty)
    {
      if (pProperty != null && pProperty.Field != null) return pObj.Get(pProperty.Field);
      string value;
      return pObj.Properties.TryGetValue(pProperty != null ? pProperty.Key : "", out value) ? value : null;
    }

    /// <summary>Stores the value text of a property (null removes it) and reports the object modified.</summary>
    public static void SetPropertyValue(EngineObject pObj, string pKey, EngineProperty pProperty, string pValue)
    {
      if (pProperty != null && pProperty.Field != null)
      {
        pObj.Set(pProperty.Field, pValue);
      }
      else
      {
        if (pValue == null) pObj.Properties.Remove(pKey);
        else pObj.Properties[pKey] = pValue;
        NotifyModified(pObj);
      }
      NotifyPropertiesChanged(pObj, true);
    }

    public static bool IsPropertyHidden(EngineObject pObj, string pKey)
    {
      return pObj.Get(HiddenPrefix + pKey) == "1";
    }

    public static void SetPropertyHidden(EngineObject pObj, string pKey, bool pHidden)
    {
      pObj.Set(HiddenPrefix + pKey, pHidden ? "1" : null);
      NotifyPropertiesChanged(pObj, false);
    }

    /// <summary>Registers a plug-in property provider on the object; a second registration of the same provider is ignored.</summary>
    public static void AddPropertyCallbacks(EngineObject pObj, object pCallbacks)
    {
      lock (sPropertyLock)
      {
        List<object> list;
        if (!sPropertyCallbacks.TryGetValue(pObj.Handle, out list))
        {
          list = new List<object>();
          sPropertyCallbacks[pObj.Handle] = list;
        }
        if (list.Contains(pCallbacks)) return;
        list.Add(pCallbacks);
      }
      NotifyPropertiesChanged(pObj, false);
    }

    /// <summary>The plug-in property providers registered on the object, in the order they were added.</summary>
    public static List<object> PropertyCallbacks(EngineObject pObj)
    {
      lock (sPropertyLock)
      {
        List<object> list;
        return pObj != null && sPropertyCallbacks.TryGetValue(pObj.Handle, out list) ? new List<object>(list) : new List<object>();
      }
    }
  }
}

namespace pelvitor.plugin
{
  public partial struct PropertyProvider
  {
    private System.IntPtr mProvider;

    public unsafe PropertyProvider(pelvitor.prop.IProvider* pProvider)
    {
      mProvider = (System.IntPtr)pProvider;
    }
  }
}
