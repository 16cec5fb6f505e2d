/*
 * Wraps a native material held through a handle and exposes its shading values, textures and
 * texture transforms as read-only properties. Each getter fetches the native pointer, calls into
 * Module1 and falls back to a fixed default when the pointer is null. Equality comes from the
 * native pointer, so two wrappers of the same native material compare equal. BeginEdit allocates a
 * native edit-mode object bound to the handle and keeps it in mEditMode, and Dispose releases the
 * handle. The file also holds plain export setting classes (PecExport, GltfExport, UsdzExport,
 * RgfxExport), each a set of defaults with getters and setters, and the obsolete DbMaterial data
 * bag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using RemObjects.Hydra;

using brametra.dwg;
using pelvitor;

namespace BriteMex
{
  public partial class Material : IDisposable
  {
    #region loading
    /// <summary>
    /// Reads the whole file into memory and hands the bytes to the byte-array overload, so a
    /// missing or unreadable file surfaces as the exception thrown by File.ReadAllBytes.
    /// </summary>
    public static Material LoadMatz(string pFileName)
    {
      return LoadMatz(System.IO.File.ReadAllBytes(pFileName));
    }
    #endregion loading

    #region misc
    /// <summary>
    /// Equality compares the native pointers, so two distinct Material instances wrapping the same
    /// native object are equal; a null argument or an object of another type is never equal.
    /// </summary>
    public override bool Equals(object pOther)
    {
      if (!(pOther is Material other))
        return false;
      unsafe
      {
        return (void*)mImpl.get() == (void*)other.mImpl.get();
      }
    }

    /// <summary>
    /// Hashes the address returned by mImpl.get(); because mImpl is readonly, the value stays fixed
    /// for the wrapper's lifetime.
    /// </summary>
    public override unsafe int GetHashCode()
    {
      return new IntPtr((void*)mImpl.get()).GetHashCode();
    }

    /// <summary>
    /// The casts to object force reference comparison, so the null checks do not recurse into this
    /// operator; two nulls are equal, and one null against a non-null is not.
    /// </summary>
    public static bool operator ==(Material pLeft, Material pRight)
    {
      return (object)pLeft == null ? (object)pRight == null : pLeft.Equals(pRight);
    }

    /// <summary>
    /// Mirrors ==: null against null gives false, null against non-null gives true, otherwise the
    /// negated Equals.
    /// </summary>
    public static bool operator !=(Material pLeft, Material pRight)
    {
      return (object)pLeft == null ? (object)pRight != null : !pLeft.Equals(pRight);
    }
    #endregion misc

    #region common properties
    /// <summary>
    /// Returns an empty string rather than null when there is no native material.
    /// </summary>
    public unsafe string Name
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null)
        {
          // The KeepAlive after the native call keeps the wrapper, and with it the handle, from
          // being finalized while impl is still in use; every getter below follows the same
          // pattern.
          string result = Module1.Utf8ToString(Module1.GetXStringChars(Module1.GetMaterialNameString(impl)));
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return "";
        }
      }
    }

    /// <summary>
    /// Falls back to MaterialType.Common when there is no native material.
    /// </summary>
    public unsafe MaterialType Type
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null)
        {
          MaterialType result = Module1.ToManagedMaterialType(Module1.GetMaterialType(impl));
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return MaterialType.Common;
        }
      }
    }

    /// <summary>
    /// Reports false when there is no native material.
    /// </summary>
    public unsafe bool UseBaseColorFromEntity
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null) {
          bool result = Module1.GetMaterialUseBaseColorFromEntity(impl);
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return false;
        }
      }
    }

    /// <summary>
    /// Metallic and Roughness both report 0 when there is no native material.
    /// </summary>
    public unsafe float Metallic
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null)
        {
          float result = Module1.GetMaterialMetallic(impl);
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return 0.0f;
        }
      }
    }

    public unsafe float Roughness
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null)
        {
          float result = Module1.GetMaterialRoughness(impl);
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return 0.0f;
        }
      }
    }

    /// <summary>
    /// These getters store the result in one variable and call KeepAlive once after both branches,
    /// which behaves the same as the early-return form used above.
    /// </summary>
    public unsafe float Clearcoat
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        float result;
        if (impl != null) {
          result = Module1.GetMaterialClearcoat(impl);
        } else {
          result = 0.0f;
        }
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
    }

    public unsafe float ClearcoatRoughness
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        float result;
        if (impl != null) {
          result = Module1.GetMaterialClearcoatRoughness(impl);
        } else {
          result = 0.0f;
        }
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
    }

    public unsafe float Sheen
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        float result;
        if (impl != null) {
          result = Module1.GetMaterialSheen(impl);
        } else {
          result = 0.0f;
        }
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
    }

    /// <summary>
    /// Converts the native colour with Module1.ToSystemColor and falls back to Black when there is no native
    /// material.
    /// </summary>
    public unsafe System.Drawing.Color SheenColor
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        System.Drawing.Color result;
        if (impl != null)
        {
          result = Module1.ToSystemColor(Module1.GetMaterialSheenColor(impl));
        }
        else
        {
          result = System.Drawing.Color.Black;
        }
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
    }

    public unsafe float SheenRoughness
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        float result;
        if (impl != null) {
          result = Module1.GetMaterialSheenRoughness(impl);
        } else {
          result = 0.0f;
        }
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
    }

    public unsafe float Transparency
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null)
        {
          float result = Module1.GetMaterialTransparency(impl);
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return 0.0f;
        }
      }
    }

    /// <summary>
    /// Unlike the other scalar getters, the fallback here is 1.5 rather than 0, so a wrapper
    /// without a native material reports 1.5.
    /// </summary>
    public unsafe float RefractiveIndex
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null)
        {
          float result = Module1.GetMaterialRefractiveIndex(impl);
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return 1.5f;
        }
      }
    }

    /// <summary>
    /// Reports 0 when there is no native material.
    /// </summary>
    public unsafe float Luminance
    {
      get
      {
        pelvitor.mdl.Material* impl = this.getImpl();
        if (impl != null)
        {
          float result = Module1.GetMaterialLuminance(impl);
          { var p = this; GC.KeepAlive(this); }
          return result;
        }
        else
        {
          { var p = this; GC.KeepAlive(this); }
          return 0.0f;
        }
      }
    }

    /// <summary>
    /// Marked obsolete as an error, so any code using it fails to compile; both accessors forward
    /// to the TextureTransformType.Base overloads.
    /// </summary>
    [Obsolete("Please use GetTextureMatrix() / SetTextureMatrix().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public GeMatrix BaseTextureMatrix
    {
      get => GetTextureMatrix(TextureTransformType.Base);
      set => SetTextureMatrix(TextureTransformType.Base, value);
    }

    /// <summary>
    /// Same as BaseTextureMatrix, but forwards to TextureTransformType.Normal.
    /// </summary>
    [Obsolete("Please use GetTextureMatrix() / SetTextureMatrix().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public GeMatrix NormalTextureMatrix
    {
      get => GetTextureMatrix(TextureTransformType.Normal);
      set => SetTextureMatrix(TextureTransformType.Normal, value);
    }
    #endregion common properties

    #region methods
    /// <summary>
    /// Throws InvalidOperationException if the material is read-only or already in edit mode.
    /// Otherwise it allocates raw memory with Module1.@new, constructs the edit-mode object in
    /// place through Module1.ConstructAutoEditMaterialMode bound to the handle, and stores it in mEditMode, which then
    /// blocks any second BeginEdit.
    /// </summary>
    public unsafe void BeginEdit()
    {
      if (ReadOnly)
        throw new System.InvalidOperationException("material is read-only");
      if (mEditMode != null)
        throw new System.InvalidOperationException("material already in edit mode");
      // The 16 bytes requested here match the size passed to Module1.delete in the finally block,
      // keeping allocation and release paired.
      pelvitor.io.AutoEditMaterialMode* editMode = (pelvitor.io.AutoEditMaterialMode*)Module1.@new(16uL);
      bool constructed = false;
      try
      {
        pelvitor.io.AutoEditMaterialMode* result;
        if (editMode != null)
        {
          result = Module1.ConstructAutoEditMaterialMode(editMode, mImpl.op_Implicit());
          constructed = true;
        }
        else
        {
          result = null;
          constructed = true;
        }
        mEditMode = result;
      }
      finally
      {
        // Frees the buffer only if Module1.ConstructAutoEditMaterialMode threw before constructed was set; on success,
        // ownership passes to mEditMode.
        if (!constructed)
          Module1.delete((void*)editMode, 16uL);
      }
      { var p = this; GC.KeepAlive(this); }
    }

    /// <summary>
    /// Because the null-impl check runs before the switch, a wrapper without a native material
    /// returns null even for an invalid type. With a native material, each public TextureType maps
    /// one-to-one to ETextureType and any other value throws. The result is null when the native
    /// side holds no image of that type, otherwise the native image reference wrapped in a new
    /// Image.
    /// </summary>
    public unsafe Image GetTextureImage(TextureType pType)
    {
      pelvitor.mdl.Material* impl = this.getImpl();
      if (impl == null)
      {
        return null;
      }
      pelvitor.mdl.ETextureType textureType;
      switch (pType)
      {
      case TextureType.BaseColor: textureType = pelvitor.mdl.ETextureType.BaseColor; break;
      case TextureType.Emissive: textureType = pelvitor.mdl.ETextureType.Emissive; break;
      case TextureType.Metallic: textureType = pelvitor.mdl.ETextureType.Metallic; break;
      case TextureType.Roughness: textureType = pelvitor.mdl.ETextureType.Roughness; break;
      case TextureType.Normal: textureType = pelvitor.mdl.ETextureType.Normal; break;
      case TextureType.ClearcoatNormal: textureType = pelvitor.mdl.ETextureType.ClearcoatNormal; break;
      case TextureType.Opacity: textureType = pelvitor.mdl.ETextureType.Opacity; break;
      default:
        throw new ArgumentOutOfRangeException("invalid texture type");
      }
      pelvitor.io.ImageRef* img = Module1.GetMaterialTextureImage(impl, textureType);
      if (img == null)
      {
        { var p = this; GC.KeepAlive(this); }
        return null;
      }
      else
      {
        { var p = this; GC.KeepAlive(this); }
        return new Image(img);
      }
    }

    public unsafe GeMatrix GetTextureMatrix(TextureType pTextureType)
    {
      pelvitor.mdl.Material* impl;
      impl = this.getImpl();
      if (impl != null)
      {
        pelvitor.mdl.ETextureType textureType;
        switch (pTextureType)
        {
        case TextureType.BaseColor: textureType = pelvitor.mdl.ETextureType.BaseColor; break;
        case TextureType.Emissive: textureType = pelvitor.mdl.ETextureType.Emissive; break;
        case TextureType.Metallic: textureType = pelvitor.mdl.ETextureType.Metallic; break;
        case TextureType.Roughness: textureType = pelvitor.mdl.ETextureType.Roughness; break;
        case TextureType.Normal: textureType = pelvitor.mdl.ETextureType.Normal; break;
        case TextureType.ClearcoatNormal: textureType = pelvitor.mdl.ETextureType.ClearcoatNormal; break;
        case TextureType.Opacity: textureType = pelvitor.mdl.ETextureType.Opacity; break;
        default:
          throw new ArgumentOutOfRangeException("invalid texture type");
        }
        // The texture type is first converted to a transform type by Module1.GetTextureTransformType, so the matrix
        // returned equals what the TextureTransformType overload gives for that transform type.
        pelvitor.mdl.ETextureTransformType transformType = Module1.GetTextureTransformType(textureType);
        GeMatrix result = new GeMatrix(Module1.GetTextureTransformMatrix(impl, transformType));
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
      else
      {
        { var p = this; GC.KeepAlive(this); }
        return null;
      }
    }

    /// <summary>
    /// Accepts only Base, Clearcoat and Normal and throws for any other value, but only when a
    /// native material exists; without one it returns null before the switch.
    /// </summary>
    public unsafe GeMatrix GetTextureMatrix(TextureTransformType pType)
    {
      pelvitor.mdl.Material* impl;
      impl = this.getImpl();
      if (impl != null)
      {
        pelvitor.mdl.ETextureTransformType transformType;
        switch (pType)
        {
        case TextureTransformType.Base: transformType = pelvitor.mdl.ETextureTransformType.Base; break;
        case TextureTransformType.Clearcoat: transformType = pelvitor.mdl.ETextureTransformType.Clearcoat; break;
        case TextureTransformType.Normal: transformType = pelvitor.mdl.ETextureTransformType.Normal; break;
        default:
          throw new ArgumentOutOfRangeException("invalid texture transform type");
        }
        GeMatrix result = new GeMatrix(Module1.GetTextureTransformMatrix(impl, transformType));
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
      else
      {
        { var p = this; GC.KeepAlive(this); }
        return null;
      }
    }

    public void NoOp()
    {
    }
    #endregion methods

    #region disposing
    /// <summary>
    /// The handle is released only on the explicit Dispose path; a call with pDisposing false does
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
        }
        finally
        {
          mImpl.Dispose();
        }
      }
    }

    /// <summary>
    /// SuppressFinalize follows the inner Dispose, so cleanup runs once through Dispose(true).
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    #endregion disposing

    #region data
    /// <summary>
    /// Owns the native material reference; being readonly, it fixes the pointer that Equals and
    /// GetHashCode rely on.
    /// </summary>
    private readonly MaterialHandle mImpl;
    /// <summary>
    /// Null until BeginEdit succeeds; a non-null value means edit mode is active.
    /// </summary>
    private unsafe pelvitor.io.AutoEditMaterialMode* mEditMode;
    #endregion data
  }

  /// <summary>
  /// Obsolete as a compile error and only a bag of public fields. The constructor sets white
  /// diffuse, black emissive and specular, shininess 30, refraction 1, and a diffuse texture that
  /// replaces the colour; Name, Id, Label and SoundAbsorptions stay null.
  /// </summary>
  [Obsolete("Please use class Material.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class DbMaterial
  {
    public DbMaterial()
    {
      Type = MaterialType.Common;
      System.Drawing.Color p1 = System.Drawing.Color.White;
      DiffuseColor = p1;
      System.Drawing.Color p2 = System.Drawing.Color.Black;
      EmissiveColor = p2;
      System.Drawing.Color p3 = System.Drawing.Color.Black;
      SpecularColor = p3;
      DiffuseTextureImage = null;
      DiffuseTextureMatrix = null;
      BumpTextureImage = null;
      BumpTextureMatrix = null;
      Shininess = 30;
      Transparency = 0;
      Luminance = 0;
      Reflectivity = 0;
      Refraction = 1;
      UseDiffuseColorFromDrawable = false;
      DiffuseTextureReplacesColor = true;
    }

    public string Name;
    public string Id;
    public string Label;
    public MaterialType Type;
    public System.Drawing.Color DiffuseColor;
    public System.Drawing.Color EmissiveColor;
    public System.Drawing.Color SpecularColor;
    public IImage DiffuseTextureImage;
    public GeMatrix DiffuseTextureMatrix;
    public IImage BumpTextureImage;
    public GeMatrix BumpTextureMatrix;
    public float Shininess;
    public float Transparency;
    public float Luminance;
    public float Reflectivity;
    public float Refraction;
    public bool UseDiffuseColorFromDrawable;
    public bool DiffuseTextureReplacesColor;
    public List<DbSoundAbsorption> SoundAbsorptions;
  }
}

namespace BriteMex.IO
{
  /// <summary>
  /// Defaults are Medium ACIS quality, a 1024 maximum texture size, and both DWG and comment export
  /// on; the setters store values without range checks, so a MaxTextureSize of 0 or below is kept
  /// as given.
  /// </summary>
  public partial class PecExport
  {
    private AcisQuality mAcisQuality;
    private int mMaxTextureSize;
    private bool mExportDwg;
    private bool mExportComments;

    public PecExport()
    {
      mAcisQuality = AcisQuality.Medium;
      mMaxTextureSize = 1024;
      mExportDwg = true;
      mExportComments = true;
    }

    public AcisQuality AcisQuality
    {
      get => mAcisQuality;
      set { mAcisQuality = value; }
    }

    public int MaxTextureSize
    {
      get => mMaxTextureSize;
      set { mMaxTextureSize = value; }
    }

    public bool ExportDwg
    {
      get => mExportDwg;
      set { mExportDwg = value; }
    }

    public bool ExportComments
    {
      get => mExportComments;
      set { mExportComments = value; }
    }
  }
}

namespace BriteMex.IO
{
  /// <summary>
  /// Defaults are Medium quality, duplication of double-sided faces, glTF 2 and a 4096 texture
  /// limit. EmbedTextures, Include2d and IncludeEdges still store values, start false, and are
  /// obsolete as errors, so new code cannot use them.
  /// </summary>
  public partial class GltfExport
  {
    private AcisQuality mAcisQuality;
    private bool mDuplicateDoubleSided;
    private bool mEmbedTextures;
    private GltfFormatVersion mFormatVersion;
    private bool mInclude2d;
    private bool mIncludeEdges;
    private int mMaxTextureSize;

    public GltfExport()
    {
      mAcisQuality = AcisQuality.Medium;
      mDuplicateDoubleSided = true;
      mFormatVersion = GltfFormatVersion.Gltf2;
      mMaxTextureSize = 4096;
    }

    public AcisQuality AcisQuality
    {
      get => mAcisQuality;
      set { mAcisQuality = value; }
    }

    public bool DuplicateDoubleSided
    {
      get => mDuplicateDoubleSided;
      set { mDuplicateDoubleSided = value; }
    }

    [Obsolete("This property was removed.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool EmbedTextures
    {
      get => mEmbedTextures;
      set { mEmbedTextures = value; }
    }

    public GltfFormatVersion FormatVersion
    {
      get => mFormatVersion;
      set { mFormatVersion = value; }
    }

    [Obsolete("This property was removed.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool Include2d
    {
      get => mInclude2d;
      set { mInclude2d = value; }
    }

    [Obsolete("This property was removed.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IncludeEdges
    {
      get => mIncludeEdges;
      set { mIncludeEdges = value; }
    }

    public int MaxTextureSize
    {
      get => mMaxTextureSize;
      set { mMaxTextureSize = value; }
    }
  }
}

namespace BriteMex.IO
{
  /// <summary>
  /// Defaults are Medium quality and a scale of 1.0; Scale is stored unchecked.
  /// </summary>
  public partial class UsdzExport
  {
    private AcisQuality mAcisQuality;
    private double mScale;

    public UsdzExport()
    {
      mAcisQuality = AcisQuality.Medium;
      mScale = 1.0;
    }

    public AcisQuality AcisQuality
    {
      get => mAcisQuality;
      set { mAcisQuality = value; }
    }

    public double Scale
    {
      get => mScale;
      set { mScale = value; }
    }
  }
}

namespace BriteMex.IO
{
  public class RgfxExport
  {
    public RgfxExport()
    {
    }
  }
}
