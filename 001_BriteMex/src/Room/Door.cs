/*
 * Door wall element that keeps its door-specific native interface in its own handle, next to the
 * wall element pointer passed to the base class.
 */
using RemObjects.Hydra;
using pelvitor.room;

namespace BriteMex.Room
{
    /// <summary>
    /// Doors can be added to one or more <see cref="Wall"/>s.
    /// </summary>
    public partial class Door : WallElement
    {
        private DoorHandle mDoorGeom;


        internal unsafe Door(IWallElement* pWallElement, IDoor* pDoorGeom)
            : base(pWallElement)
        {
            this.mDoorGeom = new DoorHandle(pDoorGeom);
        }

    }
}
