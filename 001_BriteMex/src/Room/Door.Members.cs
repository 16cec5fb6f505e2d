/*
 * The public constructors of Door: a Door is created in a Wall or a PolyWall. The room module
 * declares the type of its (first) leaf as a property.
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    public partial class Door
    {
        /// <summary>
        /// Creates a door in pWall at pPosition (x and y: its place in the plan, z: its distance
        /// to the floor).
        /// </summary>
        public Door(Wall pWall, GeVec3d pPosition) : this(createElement("Door", pWall, pPosition))
        {
        }

        /// <summary>
        /// Creates a door in the wall pWall at pPosition, as above.
        /// </summary>
        public Door(PolyWall pWall, GeVec3d pPosition) : this(createElement("Door", pWall, pPosition))
        {
        }

        private unsafe Door(EngineObject pObj) : this((pelvitor.room.IWallElement*)pObj.Impl, (pelvitor.room.IDoor*)pObj.Impl)
        {
        }
    }
}
