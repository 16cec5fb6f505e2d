/*
 * The public constructors of GlassPanel: a GlassPanel is created in a Wall or a PolyWall. The room
 * module declares the rows and columns of its panes as properties.
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    public partial class GlassPanel
    {
        /// <summary>
        /// Creates a glass panel in pWall at pPosition (x and y: its place in the plan, z: its distance
        /// to the floor).
        /// </summary>
        public GlassPanel(Wall pWall, GeVec3d pPosition) : this(createElement("GlassPanel", pWall, pPosition))
        {
        }

        /// <summary>
        /// Creates a glass panel in the wall pWall at pPosition, as above.
        /// </summary>
        public GlassPanel(PolyWall pWall, GeVec3d pPosition) : this(createElement("GlassPanel", pWall, pPosition))
        {
        }

        private unsafe GlassPanel(EngineObject pObj) : this((pelvitor.room.IWallElement*)pObj.Impl, (pelvitor.room.IGlassPanel*)pObj.Impl)
        {
        }
    }
}
