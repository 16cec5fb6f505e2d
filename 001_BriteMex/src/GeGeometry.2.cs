namespace BriteMex
{
    using System.Drawing;

    /// <summary>
    /// A geometry node in the geometry tree.
    /// </summary>
    public abstract class GeGeometry : GeDrawable
    {
        /// <summary>
        /// The color.
        /// </summary>
        public Color Color;
    }
}
