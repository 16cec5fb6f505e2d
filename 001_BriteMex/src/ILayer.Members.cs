/*
 * The colour of a layer, kept with the layer in the drawing database (an engine object of kind
 * "layer" named like the layer).
 */
using System.Drawing;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex {
  public partial class Layer {
    /// <summary>
    /// Gets or sets the colour of the layer; white (the colour of a new layer) until set.
    /// </summary>
    public Color Color {
      get {
        EngineObject obj = Engine.Find("layer", mName);
        int argb;
        string text = obj == null ? null : obj.Get("Color");
        return text != null && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out argb)
          ? Color.FromArgb(argb) : Color.White;
      }
      set {
        EngineObject obj = Engine.Find("layer", mName) ?? Engine.Create("layer", "Layer", mName);
        obj.Set("Color", value.ToArgb().ToString(CultureInfo.InvariantCulture));
        Engine.Modified = true;
      }
    }
  }
}
