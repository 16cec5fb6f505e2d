/*
 * Base of the elements placed in a wall (doors, windows, openings, glass panels). It holds the
 * native wall element, whose id is that of its entity in the drawing.
 */
using System;

namespace BriteMex.Room
{
    /// <summary>
    /// Base class of the elements placed in a wall.
    /// </summary>
    public abstract partial class WallElement : RoomEntity
    {
        private WallElementHandle mWallElement;

        internal unsafe WallElement(pelvitor.room.IWallElement* pWallElement)
        {
            mWallElement = new WallElementHandle(pWallElement);
        }

        /// <summary>
        /// Returns the id of the element's entity.
        /// </summary>
        public override unsafe string Id
        {
            get
            {
                var result = Module1.GetRoomElementId((App.Core.IUnknown*)mWallElement.op_Implicit());
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
