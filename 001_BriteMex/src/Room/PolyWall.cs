/*
 * Wall of any shape: an entity of type "Room.PolyWall" whose ground plan (the closed outline of
 * the wall band) and height are kept in its fields "Outline" and "Height".
 */
using PelvitorEngine;

namespace BriteMex.Room
{
    /// <summary>
    /// Walls given by their outline; <see cref="Door"/>s, <see cref="Window"/>s,
    /// <see cref="Opening"/>s and <see cref="GlassPanel"/>s can be added to them.
    /// </summary>
    public class PolyWall : RoomEntity
    {
        private readonly ulong mHandle;

        /// <summary>
        /// Creates a wall in the model space whose ground plan is the closed outline pOutline, with
        /// the height pHeight.
        /// </summary>
        public PolyWall(GeVec2d[] pOutline, double pHeight)
        {
            string outline = formatOutline(pOutline);
            EngineObject obj = createEntity("PolyWall");
            obj.Fields["Outline"] = outline;
            obj.Set("Height", formatDouble(pHeight));
            mHandle = obj.Handle;
        }

        /// <summary>
        /// Returns the id of the wall's entity.
        /// </summary>
        public override string Id
        {
            get { return idOf(mHandle); }
        }
    }
}
