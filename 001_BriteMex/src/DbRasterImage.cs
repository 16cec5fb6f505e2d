/*
 * Entity pairing an image with an origin, U and V vectors, and a transparency flag.
 */
namespace BriteMex
{
    public class DbRasterImage : DbEntity
    {
        public GeVec3d Origin;
        public GeVec3d U;
        public GeVec3d V;
        public bool Transparent;
        public IImage Image;

        public DbRasterImage()
        {
        }
    }
}
