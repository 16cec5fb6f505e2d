/*
 * Wraps an opening: the base class holds its wall element, and this class holds its native opening
 * geometry.
 */
using BriteMex;

namespace BriteMex.Room {
	public partial class Opening : WallElement {
		unsafe private OpeningHandle mOpeningGeom;
		
		unsafe internal Opening( pelvitor.room.IWallElement* pWallElement , pelvitor.room.IOpening* pOpeningGeom ) : base ( pWallElement ) {
			mOpeningGeom = new OpeningHandle( pOpeningGeom );
		}
	}
}
