/*
 * Wraps a native wall manager pointer in a WallManagerHandle created on construction.
 */
using BriteMex;

namespace BriteMex.Room {
	public class WallManager {
		unsafe private WallManagerHandle mWallManager;
		
		unsafe internal WallManager( pelvitor.room.IWallManager* pWallManager ) {
			mWallManager = new WallManagerHandle( pWallManager );
		}
	}
}
