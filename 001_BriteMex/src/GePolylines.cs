/*
 * Polyline geometry holding one flat Vertices array, an int Lengths array and a LineWidth.
 */
namespace BriteMex {
    public class GePolylines : BriteMex.GeGeometry {
        public BriteMex.GeVec3f[] Vertices;
        public int[] Lengths;
        public double LineWidth;
    }
}
