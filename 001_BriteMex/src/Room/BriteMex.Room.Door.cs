/*
 * Wraps a door: the base class holds its wall element, and this class holds its native door
 * geometry.
 */
using BriteMex;

namespace BriteMex.Room {
	public partial class Door : WallElement {
		unsafe private DoorHandle mDoorGeom;
		
		unsafe internal Door( pelvitor.room.IWallElement* pWallElement , pelvitor.room.IDoor* pDoorGeom ) : base ( pWallElement ) {
			mDoorGeom = new DoorHandle( pDoorGeom );
		}
	}
}
