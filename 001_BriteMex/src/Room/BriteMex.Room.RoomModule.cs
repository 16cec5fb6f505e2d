/*
 * Exposes a settings object through a read-only property over its stored field.
 */
using BriteMex;

namespace BriteMex.Room {
	public class RoomModule {
		unsafe private RoomModuleHandle mRoomModule;
		unsafe private RoomSettings mSettings;
		unsafe public RoomSettings Settings {
			get {
				return mSettings;
			}
		}
	}
}
