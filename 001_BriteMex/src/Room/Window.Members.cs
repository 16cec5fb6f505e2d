/*
 * The public constructors of Window: a Window is created in a Wall or a PolyWall.
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    public partial class Window
    {
        /// <summary>
        /// Creates a window in pWall at pPosition (x and y: its place in the plan, z: its distance
        /// to the floor).
        /// </summary>
        public Window(Wall pWall, GeVec3d pPosition) : this(createElement("Window", pWall, pPosition))
        {
        }

        /// <summary>
        /// Creates a window in the wall pWall at pPosition, as above.
        /// </summary>
        public Window(PolyWall pWall, GeVec3d pPosition) : this(createElement("Window", pWall, pPosition))
        {
        }

        private unsafe Window(EngineObject pObj) : this((pelvitor.room.IWallElement*)pObj.Impl, (pelvitor.room.IWindow*)pObj.Impl)
        {
        }
    }
}
