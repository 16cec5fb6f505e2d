/*
 * Layer stores the name given at construction, and it has no setter. The obsolete SetColor
 * forwards to the Color property. ILayer only re-exposes the constructor under the old type name.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace BriteMex {
  public partial class Layer {
    public String Name {
      get {
        return mName;
      }
    }

    [Obsolete("Please use property Layer.Color", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void SetColor(Color pColor) {
      Color = pColor;
    }

    internal Layer(String pName) {
      mName = pName;
    }

    private String mName;
  }

}
