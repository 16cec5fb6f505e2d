/*
 * Public room-module wrappers. RoomSettings keeps its own owning handle around the native module
 * pointer it receives, and RoomModule exposes a RoomSettings object.
 */
using RemObjects.Hydra;

using pelvitor.room;
using pelvitor.tool;
using pelvitor.mdl;


namespace BriteMex.Room
{
    /// <summary>
    /// Global settings used by room module.
    /// </summary>
    public class RoomSettings
    {
        private RoomModuleHandle mRoomModule;

        internal unsafe RoomSettings(IRoomModule* pRoomModule)
        {
            this.mRoomModule = new RoomModuleHandle(pRoomModule);
        }
    }

    /// <summary>
    /// Functions for the RoomModule
    /// </summary>
    public class RoomModule
    {
        private RoomModuleHandle mRoomModule;

        private RoomSettings mSettings;

        /// <summary>
        /// Global settings used by room module.
        /// </summary>
        public RoomSettings Settings
        {
            get
            {
                // Returns the stored object as is; reading this property does not create a new
                // RoomSettings each time.
                return this.mSettings;
            }
        }
    }
}
