/*
 * Entity holding triangle mesh arrays, with per-edge visibility values beside indices, normals and
 * texture coordinates; the constructor leaves it double-sided.
 */
namespace BriteMex
{
    public class DbTriangleMesh : DbEntity
    {
        public GeVec3d[] Vertices;
        public int[] VertexIndices;
        public int[] EdgeVisibilities;
        public GeVec3d[] Normals;
        public GeVec2d[] TexCoords;
        public bool SingleSided;

        public DbTriangleMesh()
        {
            SingleSided = false;
        }
    }
}
