namespace BriteMex
{
    /// <summary>
    /// Points with colors.
    /// </summary>
    public class GePoints : GeGeometry
    {
        /// <summary>
        /// Each index summons one vertex.
        /// </summary>
        public GeVec3f[] Vertices;

        /// <summary>
        /// If there are no colors, the node color is taken.
        /// </summary>
        public GeVec3f[] Colors;
    }
}
