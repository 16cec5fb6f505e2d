/*
 * Floor of a room: an entity of type "Room.Floor" whose outline is kept in its field "Outline".
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    /// <summary>
    /// Floors.
    /// </summary>
    public class Floor : RoomEntity
    {
        private readonly ulong mHandle;

        /// <summary>
        /// Creates a floor in the model space with the outline pOutline (the corners in order).
        /// </summary>
        public Floor(GeVec2d[] pOutline)
        {
            string outline = formatOutline(pOutline);
            EngineObject obj = createEntity("Floor");
            obj.Set("Outline", outline);
            mHandle = obj.Handle;
        }

        /// <summary>
        /// Returns the id of the floor's entity.
        /// </summary>
        public override string Id
        {
            get { return idOf(mHandle); }
        }
    }
}
