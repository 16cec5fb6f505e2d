/*
 * Ceiling of a room: an entity of type "Room.Ceiling" whose outline and height are kept in its
 * fields "Outline" and "Height". The room module declares the ceiling grid's properties for it.
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    /// <summary>
    /// Ceilings.
    /// </summary>
    public class Ceiling : RoomEntity
    {
        private readonly ulong mHandle;

        /// <summary>
        /// Creates a ceiling in the model space with the outline pOutline (the corners in order) at
        /// the height pHeight.
        /// </summary>
        public Ceiling(GeVec2d[] pOutline, double pHeight)
        {
            string outline = formatOutline(pOutline);
            EngineObject obj = createEntity("Ceiling");
            obj.Fields["Outline"] = outline;
            obj.Set("Height", formatDouble(pHeight));
            mHandle = obj.Handle;
        }

        /// <summary>
        /// Returns the id of the ceiling's entity.
        /// </summary>
        public override string Id
        {
            get { return idOf(mHandle); }
        }
    }
}
