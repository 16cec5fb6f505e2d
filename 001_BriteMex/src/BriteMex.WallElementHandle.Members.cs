/*
 * The constructor of WallElementHandle: it takes over one reference to the native wall element.
 */
namespace BriteMex {
	sealed partial class WallElementHandle {
		unsafe public WallElementHandle( pelvitor.room.IWallElement* pRef ) {
			mRef = pRef;
		}
	}
}
