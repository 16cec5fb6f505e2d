/*
 * Wraps a native room module pointer in a fresh RoomModuleHandle created on construction.
 */
using BriteMex;

namespace BriteMex.Room {
	public class RoomSettings {
		unsafe private RoomModuleHandle mRoomModule;
		
		unsafe internal RoomSettings( pelvitor.room.IRoomModule* pRoomModule ) {
			mRoomModule = new RoomModuleHandle( pRoomModule );
		}
	}
}
