/*
 * Abstract base that adds a System.Drawing.Color to GeDrawable for the concrete geometry records.
 */
namespace BriteMex {
    public abstract class GeGeometry : BriteMex.GeDrawable {
        public System.Drawing.Color Color;
    }
}
