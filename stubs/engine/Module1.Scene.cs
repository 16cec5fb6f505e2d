/*
 * Stand-in for the application's native core: the materials, lights, cameras, views and images
 * store that BriteMex's scene classes wrap. A native pointer of these objects is the Impl memory of
 * an engine object (kind "material", "camera", "image", "view", …); the functions below read and
 * write that object's fields and hand back what was stored, or a plain default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using PelvitorEngine;

internal unsafe partial class Module1
{
  /// <summary>Native UTF-8 copies of texts handed out, one per object and field.</summary>
  private static readonly Dictionary<string, IntPtr> sSceneTexts = new Dictionary<string, IntPtr>();

  /// <summary>A zero-terminated UTF-8 copy of a text; it stays valid until the same slot is asked again.</summary>
  private static sbyte* SceneText(EngineObject pObj, string pSlot, string pText)
  {
    byte[] bytes = Encoding.UTF8.GetBytes(pText ?? "");
    IntPtr memory = Marshal.AllocHGlobal(bytes.Length + 1);
    Marshal.Copy(bytes, 0, memory, bytes.Length);
    Marshal.WriteByte(memory, bytes.Length, 0);
    string key = (pObj == null ? "0" : pObj.Handle.ToString(CultureInfo.InvariantCulture)) + "/" + pSlot;
    lock (sSceneTexts)
    {
      IntPtr old;
      if (sSceneTexts.TryGetValue(key, out old)) Marshal.FreeHGlobal(old);
      sSceneTexts[key] = memory;
    }
    return (sbyte*)memory;
  }

  private static float SceneFloat(void* pImpl, string pField, float pDefault)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj == null ? pDefault : (float)obj.GetDouble(pField, pDefault);
  }

  // ---- generic fields of a scene object

  /// <summary>The text of a field of the object behind a native pointer, or pDefault.</summary>
  internal static string GetObjectField(void* pImpl, string pField, string pDefault)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj == null ? pDefault : obj.Get(pField, pDefault);
  }

  /// <summary>Stores a field of the object behind a native pointer (null removes it).</summary>
  internal static void SetObjectField(void* pImpl, string pField, object pValue)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    if (obj == null) throw new InvalidOperationException("no native object");
    obj.Set(pField, pValue);
  }

  /// <summary>The name of the object behind a native pointer ("" when there is none).</summary>
  internal static string GetObjectName(void* pImpl)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj == null ? "" : obj.Name;
  }

  internal static void SetObjectName(void* pImpl, string pName)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    if (obj == null) throw new InvalidOperationException("no native object");
    obj.Name = pName ?? "";
    Engine.NotifyModified(obj);
  }

  // ---- materials (pelvitor::mdl::Material)

  /// <summary>The material's name as a native string.</summary>
  internal static pelvitor.XString* GetMaterialNameString(pelvitor.mdl.Material* pMaterial)
  {
    EngineObject obj = Engine.FromImpl(pMaterial);
    return (pelvitor.XString*)SceneText(obj, "name", obj == null ? "" : obj.Name);
  }

  /// <summary>The characters of a native string (c_str).</summary>
  internal static sbyte* GetXStringChars(pelvitor.XString* pText)
  {
    return (sbyte*)pText;
  }

  /// <summary>The material's native type; Opaque when none was set.</summary>
  internal static pelvitor.mdl.EMaterialType GetMaterialType(pelvitor.mdl.Material* pMaterial)
  {
    string text = GetObjectField(pMaterial, "Type", null);
    pelvitor.mdl.EMaterialType type;
    return text != null && Enum.TryParse(text, out type) ? type : pelvitor.mdl.EMaterialType.Opaque;
  }

  internal static bool GetMaterialUseBaseColorFromEntity(pelvitor.mdl.Material* pMaterial)
  {
    return GetObjectField(pMaterial, "UseBaseColorFromEntity", "False") == "True";
  }

  /// <summary>Metallic.</summary>
  internal static float GetMaterialMetallic(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "Metallic", 0f); }
  /// <summary>Roughness.</summary>
  internal static float GetMaterialRoughness(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "Roughness", 0f); }
  /// <summary>Refractive index (1.5 when never set).</summary>
  internal static float GetMaterialRefractiveIndex(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "RefractiveIndex", 1.5f); }
  /// <summary>Transparency.</summary>
  internal static float GetMaterialTransparency(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "Transparency", 0f); }
  /// <summary>Clearcoat.</summary>
  internal static float GetMaterialClearcoat(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "Clearcoat", 0f); }
  /// <summary>Clearcoat roughness.</summary>
  internal static float GetMaterialClearcoatRoughness(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "ClearcoatRoughness", 0f); }
  /// <summary>Sheen.</summary>
  internal static float GetMaterialSheen(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "Sheen", 0f); }
  /// <summary>Sheen roughness.</summary>
  internal static float GetMaterialSheenRoughness(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "SheenRoughness", 0f); }
  /// <summary>Luminance.</summary>
  internal static float GetMaterialLuminance(pelvitor.mdl.Material* pMaterial) { return SceneFloat(pMaterial, "Luminance", 0f); }

  /// <summary>The sheen colour as 0xAARRGGBB (opaque black when never set).</summary>
  internal static int GetMaterialSheenColor(pelvitor.mdl.Material* pMaterial)
  {
    string text = GetObjectField(pMaterial, "SheenColor", null);
    return text == null ? unchecked((int)0xFF000000) : int.Parse(text, CultureInfo.InvariantCulture);
  }

  /// <summary>The texture image of a type: the engine image object the material refers to, or null.</summary>
  internal static pelvitor.io.ImageRef* GetMaterialTextureImage(pelvitor.mdl.Material* pMaterial, pelvitor.mdl.ETextureType pType)
  {
    string handle = GetObjectField(pMaterial, "Texture." + pType, null);
    EngineObject image = handle == null ? null : Engine.Get(ulong.Parse(handle, CultureInfo.InvariantCulture));
    return image == null || image.Erased ? null : (pelvitor.io.ImageRef*)image.Impl;
  }

  /// <summary>Which texture transform applies to a texture type.</summary>
  internal static pelvitor.mdl.ETextureTransformType GetTextureTransformType(pelvitor.mdl.ETextureType pType)
  {
    switch (pType)
    {
    case pelvitor.mdl.ETextureType.Normal: return pelvitor.mdl.ETextureTransformType.Normal;
    case pelvitor.mdl.ETextureType.ClearcoatNormal: return pelvitor.mdl.ETextureTransformType.Clearcoat;
    default: return pelvitor.mdl.ETextureTransformType.Base;
    }
  }

  /// <summary>The 16 values (row by row) of a texture transform; the identity when never set.</summary>
  internal static double[] GetTextureTransform(pelvitor.mdl.Material* pMaterial, pelvitor.mdl.ETextureTransformType pType)
  {
    double[] values = new double[16];
    string text = GetObjectField(pMaterial, "TextureMatrix." + pType, null);
    if (text == null)
    {
      for (int i = 0; i < 4; i++) values[i * 5] = 1.0;
      return values;
    }
    string[] parts = text.Split(' ');
    for (int i = 0; i < 16 && i < parts.Length; i++) values[i] = double.Parse(parts[i], CultureInfo.InvariantCulture);
    return values;
  }

  /// <summary>Constructs the edit mode of a material in place: it remembers the material it edits.</summary>
  internal static pelvitor.io.AutoEditMaterialMode* ConstructAutoEditMaterialMode(pelvitor.io.AutoEditMaterialMode* pMode, pelvitor.mdl.IMaterial* pMaterial)
  {
    EngineObject obj = Engine.FromImpl(pMaterial);
    *(ulong*)pMode = obj == null ? 0UL : obj.Handle;
    *((ulong*)pMode + 1) = 0UL;
    if (obj != null) obj.Set("Editing", "True");
    return pMode;
  }

  /// <summary>Whether the material may not be changed.</summary>
  internal static bool IsMaterialReadOnly(pelvitor.mdl.IMaterial* pMaterial)
  {
    return GetObjectField(pMaterial, "ReadOnly", "False") == "True";
  }

  /// <summary>The material of this name, or null.</summary>
  internal static pelvitor.mdl.IMaterial* FindMaterial(string pName)
  {
    EngineObject obj = Engine.Find("material", pName ?? "");
    return obj == null ? null : (pelvitor.mdl.IMaterial*)obj.Impl;
  }

  /// <summary>Creates a material of this name.</summary>
  internal static pelvitor.mdl.IMaterial* CreateMaterial(string pName)
  {
    return (pelvitor.mdl.IMaterial*)Engine.Create("material", "Material", pName ?? "").Impl;
  }

  /// <summary>Names of all materials of the document.</summary>
  internal static List<string> GetMaterialNames()
  {
    List<string> names = new List<string>();
    foreach (EngineObject obj in Engine.All("material")) names.Add(obj.Name);
    return names;
  }

  /// <summary>Erases the material of this name; false when there is none.</summary>
  internal static bool EraseMaterial(string pName)
  {
    EngineObject obj = Engine.Find("material", pName ?? "");
    if (obj == null) return false;
    Engine.Erase(obj);
    return true;
  }

  // ---- material classes and features (brametra::dwg)

  internal static brametra.dwg.MaterialClass* ToDwgMaterialClass(pelvitor.mdl.MaterialClass* pClass) { return (brametra.dwg.MaterialClass*)pClass; }
  internal static brametra.dwg.MaterialFeature* ToDwgMaterialFeature(pelvitor.mdl.MaterialFeature* pFeature) { return (brametra.dwg.MaterialFeature*)pFeature; }
  /// <summary>System id of a material class.</summary>
  internal static sbyte* GetMaterialClassSystemId(brametra.dwg.MaterialClass* pClass) { return SceneText(Engine.FromImpl(pClass), "SystemId", GetObjectField(pClass, "SystemId", "")); }
  /// <summary>Qualifier of a material class.</summary>
  internal static sbyte* GetMaterialClassQualifier(brametra.dwg.MaterialClass* pClass) { return SceneText(Engine.FromImpl(pClass), "Qualifier", GetObjectField(pClass, "Qualifier", "")); }
  /// <summary>Class id of a material class.</summary>
  internal static sbyte* GetMaterialClassId(brametra.dwg.MaterialClass* pClass) { return SceneText(Engine.FromImpl(pClass), "ClassId", GetObjectField(pClass, "ClassId", "")); }
  /// <summary>Name of a material feature.</summary>
  internal static sbyte* GetMaterialFeatureName(brametra.dwg.MaterialFeature* pFeature) { return SceneText(Engine.FromImpl(pFeature), "Name", GetObjectName(pFeature)); }
  /// <summary>Value of a material feature.</summary>
  internal static sbyte* GetMaterialFeatureValue(brametra.dwg.MaterialFeature* pFeature) { return SceneText(Engine.FromImpl(pFeature), "Value", GetObjectField(pFeature, "Value", "")); }

  // ---- scene objects by kind (cameras, animations, lights, styles, views, images)

  /// <summary>Creates an object of a kind and returns its native pointer.</summary>
  internal static void* CreateSceneObject(string pKind, string pType, string pName)
  {
    return (void*)Engine.Create(pKind, pType, pName ?? "").Impl;
  }

  /// <summary>The native pointers of the live objects of a kind (and type, when given).</summary>
  internal static List<IntPtr> GetSceneObjects(string pKind, string pType)
  {
    List<IntPtr> result = new List<IntPtr>();
    foreach (EngineObject obj in Engine.All(pKind))
    {
      if (pType == null || obj.Type == pType) result.Add(obj.Impl);
    }
    return result;
  }

  /// <summary>The live object of a kind with this name, or null.</summary>
  internal static void* FindSceneObject(string pKind, string pName)
  {
    EngineObject obj = Engine.Find(pKind, pName ?? "");
    return obj == null ? null : (void*)obj.Impl;
  }

  /// <summary>The object of a handle (as text), or null.</summary>
  internal static void* GetSceneObject(string pHandle)
  {
    ulong handle;
    if (pHandle == null || !ulong.TryParse(pHandle, NumberStyles.None, CultureInfo.InvariantCulture, out handle)) return null;
    EngineObject obj = Engine.Get(handle);
    return obj == null || obj.Erased ? null : (void*)obj.Impl;
  }

  /// <summary>The handle (as text) of the object behind a native pointer, or null.</summary>
  internal static string GetSceneHandle(void* pImpl)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj == null ? null : obj.Handle.ToString(CultureInfo.InvariantCulture);
  }

  /// <summary>Whether the object behind a native pointer exists and was not erased.</summary>
  internal static bool IsSceneObjectValid(void* pImpl)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj != null && !obj.Erased;
  }

  internal static void EraseSceneObject(void* pImpl)
  {
    Engine.Erase(Engine.FromImpl(pImpl));
  }
}
