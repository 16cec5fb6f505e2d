/*
 * Entity holding polygon mesh geometry as vertex, index, normal and texture-coordinate arrays,
 * starting double-sided.
 */
namespace BriteMex
{
    public class DbPolygonMesh : DbEntity
    {
        public GeVec3d[] Vertices;

        public int[] VertexIndices;

        public GeVec3d[] Normals;

        public GeVec2d[] TexCoords;

        public bool SingleSided;

        public DbPolygonMesh()
        {
            SingleSided = false;
        }
    }
}
