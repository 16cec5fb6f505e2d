/*
 * Straight wall: an entity of type "Room.Wall" from "Start" to "End". The walls it joins at its
 * start and at its end are kept by id in its fields "WallAtStart" and "WallAtEnd".
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    /// <summary>
    /// Straight walls; <see cref="Door"/>s, <see cref="Window"/>s, <see cref="Opening"/>s and
    /// <see cref="GlassPanel"/>s can be added to them.
    /// </summary>
    public class Wall : RoomEntity
    {
        private readonly ulong mHandle;

        /// <summary>
        /// Creates a wall in the model space from pStart to pEnd.
        /// </summary>
        public Wall(GeVec2d pStart, GeVec2d pEnd)
        {
            EngineObject obj = createEntity("Wall");
            obj.Fields["Start"] = formatVec2d(pStart);
            obj.Set("End", formatVec2d(pEnd));
            mHandle = obj.Handle;
        }

        private Wall(ulong pHandle)
        {
            mHandle = pHandle;
        }

        /// <summary>
        /// Returns the id of the wall's entity.
        /// </summary>
        public override string Id
        {
            get { return idOf(mHandle); }
        }

        /// <summary>
        /// Gets or sets the wall joined at the start of this one; null when none is.
        /// </summary>
        public Wall WallAtStart
        {
            get { return getJoined("WallAtStart"); }
            set { setJoined("WallAtStart", value); }
        }

        /// <summary>
        /// Gets or sets the wall joined at the end of this one; null when none is.
        /// </summary>
        public Wall WallAtEnd
        {
            get { return getJoined("WallAtEnd"); }
            set { setJoined("WallAtEnd", value); }
        }

        private Wall getJoined(string pField)
        {
            string id = getValidObject(mHandle).Get(pField);
            DbEntity entity = DbEntity.FromId(id);
            EngineObject obj = entity == null ? null : entity.getObject();
            return obj != null && obj.Type == "Room.Wall" ? new Wall(obj.Handle) : null;
        }

        private void setJoined(string pField, Wall pWall)
        {
            getValidObject(mHandle).Set(pField, pWall == null ? null : pWall.Id);
        }
    }
}
