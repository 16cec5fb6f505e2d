/*
 * The colours of a Material, read from the native material like its other values: the base
 * colour (the diffuse colour of the older material data) and the emissive colour.
 */
using System;
using System.Globalization;

namespace BriteMex
{
  public partial class Material
  {
    /// <summary>
    /// The base colour; white when it was never set or there is no native material.
    /// </summary>
    public unsafe System.Drawing.Color BaseColor
    {
      get
      {
        System.Drawing.Color result = readColor("DiffuseColor", System.Drawing.Color.White);
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The colour the material emits (scaled by Luminance); black when it was never set or there
    /// is no native material.
    /// </summary>
    public unsafe System.Drawing.Color EmissiveColor
    {
      get
      {
        System.Drawing.Color result = readColor("EmissiveColor", System.Drawing.Color.Black);
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// A colour field of the native material, stored as 0xAARRGGBB.
    /// </summary>
    private unsafe System.Drawing.Color readColor(string pField, System.Drawing.Color pDefault)
    {
      pelvitor.mdl.IMaterial* impl = mImpl.get();
      string text = impl == null ? null : Module1.GetObjectField(impl, pField, null);
      return text == null ? pDefault : System.Drawing.Color.FromArgb(int.Parse(text, CultureInfo.InvariantCulture));
    }
  }
}
