/*
 * The public constructors of Opening: a Opening is created in a Wall or a PolyWall.
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    public partial class Opening
    {
        /// <summary>
        /// Creates a opening in pWall at pPosition (x and y: its place in the plan, z: its distance
        /// to the floor).
        /// </summary>
        public Opening(Wall pWall, GeVec3d pPosition) : this(createElement("Opening", pWall, pPosition))
        {
        }

        /// <summary>
        /// Creates a opening in the wall pWall at pPosition, as above.
        /// </summary>
        public Opening(PolyWall pWall, GeVec3d pPosition) : this(createElement("Opening", pWall, pPosition))
        {
        }

        private unsafe Opening(EngineObject pObj) : this((pelvitor.room.IWallElement*)pObj.Impl, (pelvitor.room.IOpening*)pObj.Impl)
        {
        }
    }
}
