/*
 * The native side of Material: the wrapper is made from a native material reference and reads it
 * through getImpl; ReadOnly, the texture transforms and the .matz loader complete the public
 * members the other Material file forwards to.
 */
using System;
using System.Globalization;

namespace BriteMex
{
  public partial class Material
  {
    /// <summary>
    /// Takes over one reference to the native material pMaterial.
    /// </summary>
    internal unsafe Material(pelvitor.mdl.IMaterial* pMaterial)
    {
      mImpl = new MaterialHandle(pMaterial);
      mEditMode = null;
    }

    /// <summary>
    /// The native material, or null once the wrapper is disposed.
    /// </summary>
    internal unsafe pelvitor.mdl.Material* getImpl()
    {
      return (pelvitor.mdl.Material*)mImpl.get();
    }

    internal unsafe pelvitor.mdl.IMaterial* GetNativeMaterial()
    {
      return mImpl.get();
    }

    /// <summary>
    /// True for materials the document does not allow to change; a wrapper without a native
    /// material is read-only.
    /// </summary>
    public unsafe bool ReadOnly
    {
      get
      {
        pelvitor.mdl.IMaterial* impl = mImpl.get();
        bool result = impl == null || Module1.IsMaterialReadOnly(impl);
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Sets the texture transform of pType; throws when the material is read-only or pMatrix is
    /// null.
    /// </summary>
    public unsafe void SetTextureMatrix(TextureTransformType pType, GeMatrix pMatrix)
    {
      if (pMatrix == null)
        throw new ArgumentNullException("pMatrix");
      if (ReadOnly)
        throw new InvalidOperationException("material is read-only");
      pelvitor.mdl.ETextureTransformType transformType;
      switch (pType)
      {
      case TextureTransformType.Base: transformType = pelvitor.mdl.ETextureTransformType.Base; break;
      case TextureTransformType.Clearcoat: transformType = pelvitor.mdl.ETextureTransformType.Clearcoat; break;
      case TextureTransformType.Normal: transformType = pelvitor.mdl.ETextureTransformType.Normal; break;
      default:
        throw new ArgumentOutOfRangeException("invalid texture transform type");
      }
      string[] values = Array.ConvertAll(pMatrix.Get(), v => v.ToString("R", CultureInfo.InvariantCulture));
      Module1.SetObjectField(mImpl.get(), "TextureMatrix." + transformType, string.Join(" ", values));
      Module1.NotifyMaterialChanged(Name);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Reads a material from the bytes of a .matz file. This engine holds no reader for that
    /// format, so the call fails with NotSupportedException.
    /// </summary>
    public static Material LoadMatz(byte[] pData)
    {
      if (pData == null)
        throw new ArgumentNullException("pData");
      throw new NotSupportedException("this engine cannot read .matz materials");
    }
  }

  internal sealed unsafe partial class MaterialHandle
  {
    /// <summary>
    /// Takes over one reference to pMaterial.
    /// </summary>
    public MaterialHandle(pelvitor.mdl.IMaterial* pMaterial)
    {
      mRef = pMaterial;
    }
  }
}
