namespace BriteMex
{
    /// <summary>
    /// Polylines drawn using indexed lines into a (shared) vertex array.
    /// </summary>
    public class GePolylines : GeGeometry
    {
        /// <summary>
        /// Vertices. These can be shared between multiple polylines.
        /// </summary>
        public GeVec3f[] Vertices;

        /// <summary>
        /// Lengths of each line, meaning the number of vertices used to
        /// describe this line.
        /// </summary>
        public int[] Lengths;

        /// <summary>
        /// Line width in pixels.
        /// </summary>
        public double LineWidth;
    }
}
