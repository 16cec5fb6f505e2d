// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/LayerManager.2.cs.

// The built copy: src/ILayer.cs:10-28
namespace BriteMex {
    public partial class Layer
    {
        private string mName;

        internal Layer(string pName)
        {
            mName = pName;
        }

        public string Name => mName;

        [Obsolete("Please use property Layer.Color", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SetColor(System.Drawing.Color pColor)
        {
            this.Color = pColor;
        }
    }
}
