/*
 * Point geometry; Colors uses GeVec3f values rather than the inherited System.Drawing.Color.
 */
namespace BriteMex {
    public class GePoints : BriteMex.GeGeometry {
        public BriteMex.GeVec3f[] Vertices;
        public BriteMex.GeVec3f[] Colors;
    }
}
