/*
 * The library's own helpers of the scene classes (materials, lights, cameras): conversions between
 * native values and the managed types, the material listeners, and the obsolete DbMaterial bridge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using BriteMex;

internal unsafe partial class Module1
{
  /// <summary>
  /// Converts a zero-terminated UTF-8 native string to a managed one; null gives "".
  /// </summary>
  internal static string Utf8ToString(sbyte* pText)
  {
    if (pText == null)
      return "";
    int length = 0;
    while (pText[length] != 0)
      length++;
    return Encoding.UTF8.GetString((byte*)pText, length);
  }

  /// <summary>
  /// Maps the native material type: opaque materials are Common, transparent ones Glass and
  /// emissive ones Illuminant.
  /// </summary>
  internal static MaterialType ToManagedMaterialType(pelvitor.mdl.EMaterialType pType)
  {
    switch (pType)
    {
    case pelvitor.mdl.EMaterialType.Transparent: return MaterialType.Glass;
    case pelvitor.mdl.EMaterialType.Emissive: return MaterialType.Illuminant;
    default: return MaterialType.Common;
    }
  }

  /// <summary>
  /// The inverse of ToManagedMaterialType; the obsolete types map to the native type closest to them.
  /// </summary>
  internal static pelvitor.mdl.EMaterialType ToNativeMaterialType(MaterialType pType)
  {
    switch ((int)pType)
    {
    case 2: case 3: return pelvitor.mdl.EMaterialType.Transparent;
    case 6: return pelvitor.mdl.EMaterialType.Emissive;
    default: return pelvitor.mdl.EMaterialType.Opaque;
    }
  }

  /// <summary>
  /// Converts a native 0xAARRGGBB colour.
  /// </summary>
  internal static System.Drawing.Color ToSystemColor(int pColor)
  {
    return System.Drawing.Color.FromArgb(pColor);
  }

  /// <summary>
  /// The texture transform of a material as a matrix (the identity when never set).
  /// </summary>
  internal static GeMatrix GetTextureTransformMatrix(pelvitor.mdl.Material* pMaterial, pelvitor.mdl.ETextureTransformType pType)
  {
    return new GeMatrix(GetTextureTransform(pMaterial, pType));
  }

  #region material listeners
  /// <summary>
  /// Managers whose native listener is alive, keyed by the listener's memory.
  /// </summary>
  private static readonly Dictionary<IntPtr, WeakReference> sMaterialListeners = new Dictionary<IntPtr, WeakReference>();

  /// <summary>
  /// Constructs the native material listener in pMemory (24 bytes): it reports every material
  /// change made through the document to pManager until it is released.
  /// </summary>
  internal static MaterialReactor* ConstructMaterialReactor(MaterialReactor* pMemory, MaterialManager pManager)
  {
    for (int i = 0; i < 3; i++)
      ((long*)pMemory)[i] = 0;
    lock (sMaterialListeners)
    {
      sMaterialListeners[(IntPtr)pMemory] = new WeakReference(pManager);
    }
    return pMemory;
  }

  /// <summary>
  /// Detaches a listener made by ConstructMaterialReactor, so it reports nothing more; its memory
  /// goes with the reference the handle releases.
  /// </summary>
  internal static void DetachMaterialReactor(pelvitor.mdl.IMaterialListener* pListener)
  {
    lock (sMaterialListeners)
    {
      sMaterialListeners.Remove((IntPtr)pListener);
    }
  }

  /// <summary>
  /// Tells every live listener that the material pName changed.
  /// </summary>
  internal static void NotifyMaterialChanged(string pName)
  {
    List<MaterialManager> managers = new List<MaterialManager>();
    lock (sMaterialListeners)
    {
      foreach (WeakReference reference in sMaterialListeners.Values)
      {
        MaterialManager manager = reference.Target as MaterialManager;
        if (manager != null)
          managers.Add(manager);
      }
    }
    foreach (MaterialManager manager in managers)
      manager.raise_MaterialChanged(manager, new MaterialChangedEventArgs(pName));
  }
  #endregion material listeners

  #region obsolete DbMaterial bridge
  /// <summary>
  /// Copies a material into the obsolete data bag; null gives null.
  /// </summary>
  [Obsolete("Please use class Material.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal static DbMaterial ToDbMaterial(Material pMaterial)
  {
    if (pMaterial == null)
      return null;
    pelvitor.mdl.IMaterial* impl = pMaterial.GetNativeMaterial();
    DbMaterial result = new DbMaterial();
    result.Name = pMaterial.Name;
    result.Id = GetObjectField(impl, "Id", null);
    result.Label = GetObjectField(impl, "Label", null);
    result.Type = pMaterial.Type;
    result.DiffuseColor = ReadColor(impl, "DiffuseColor", result.DiffuseColor);
    result.EmissiveColor = ReadColor(impl, "EmissiveColor", result.EmissiveColor);
    result.SpecularColor = ReadColor(impl, "SpecularColor", result.SpecularColor);
    Image diffuse = pMaterial.GetTextureImage(TextureType.BaseColor);
    result.DiffuseTextureImage = diffuse == null ? null : new IImage(diffuse);
    Image bump = pMaterial.GetTextureImage(TextureType.Normal);
    result.BumpTextureImage = bump == null ? null : new IImage(bump);
    result.Shininess = ReadFloat(impl, "Shininess", result.Shininess);
    result.Transparency = pMaterial.Transparency;
    result.Luminance = pMaterial.Luminance;
    result.Reflectivity = ReadFloat(impl, "Reflectivity", result.Reflectivity);
    result.Refraction = ReadFloat(impl, "RefractiveIndex", result.Refraction);
    result.UseDiffuseColorFromDrawable = pMaterial.UseBaseColorFromEntity;
    result.DiffuseTextureReplacesColor = GetObjectField(impl, "DiffuseTextureReplacesColor", "True") == "True";
    return result;
  }

  /// <summary>
  /// Stores the obsolete data bag into the material of its name, creating it when pCreate is set.
  /// Creating a name that exists, or updating one that does not, throws.
  /// </summary>
  [Obsolete("Please use class Material.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal static void StoreDbMaterial(DbMaterial pMaterial, bool pCreate)
  {
    if (pMaterial == null)
      throw new ArgumentNullException("pMaterial");
    if (string.IsNullOrEmpty(pMaterial.Name))
      throw new ArgumentException("material has no name");
    pelvitor.mdl.IMaterial* impl = FindMaterial(pMaterial.Name);
    if (pCreate)
    {
      if (impl != null)
        throw new InvalidOperationException("material already exists: " + pMaterial.Name);
      impl = CreateMaterial(pMaterial.Name);
    }
    else if (impl == null)
    {
      throw new InvalidOperationException("no such material: " + pMaterial.Name);
    }
    else if (IsMaterialReadOnly(impl))
    {
      throw new InvalidOperationException("material is read-only");
    }
    SetObjectField(impl, "Id", pMaterial.Id);
    SetObjectField(impl, "Label", pMaterial.Label);
    SetObjectField(impl, "Type", ToNativeMaterialType(pMaterial.Type).ToString());
    SetObjectField(impl, "DiffuseColor", pMaterial.DiffuseColor.ToArgb());
    SetObjectField(impl, "EmissiveColor", pMaterial.EmissiveColor.ToArgb());
    SetObjectField(impl, "SpecularColor", pMaterial.SpecularColor.ToArgb());
    SetObjectField(impl, "Texture." + pelvitor.mdl.ETextureType.BaseColor, ImageHandleOf(pMaterial.DiffuseTextureImage));
    SetObjectField(impl, "Texture." + pelvitor.mdl.ETextureType.Normal, ImageHandleOf(pMaterial.BumpTextureImage));
    SetObjectField(impl, "Shininess", pMaterial.Shininess);
    SetObjectField(impl, "Transparency", pMaterial.Transparency);
    SetObjectField(impl, "Luminance", pMaterial.Luminance);
    SetObjectField(impl, "Reflectivity", pMaterial.Reflectivity);
    SetObjectField(impl, "RefractiveIndex", pMaterial.Refraction);
    SetObjectField(impl, "UseBaseColorFromEntity", pMaterial.UseDiffuseColorFromDrawable ? "True" : "False");
    SetObjectField(impl, "DiffuseTextureReplacesColor", pMaterial.DiffuseTextureReplacesColor ? "True" : "False");
    NotifyMaterialChanged(pMaterial.Name);
  }

  /// <summary>
  /// The handle of the engine image behind a texture image, or null.
  /// </summary>
  private static string ImageHandleOf(IImage pImage)
  {
    Image image = pImage == null ? null : pImage.ActualImage;
    return image == null ? null : image.StoreInDocument();
  }

  private static System.Drawing.Color ReadColor(void* pImpl, string pField, System.Drawing.Color pDefault)
  {
    string text = GetObjectField(pImpl, pField, null);
    return text == null ? pDefault : System.Drawing.Color.FromArgb(int.Parse(text, CultureInfo.InvariantCulture));
  }

  private static float ReadFloat(void* pImpl, string pField, float pDefault)
  {
    string text = GetObjectField(pImpl, pField, null);
    return text == null ? pDefault : float.Parse(text, CultureInfo.InvariantCulture);
  }
  #endregion obsolete DbMaterial bridge
}
