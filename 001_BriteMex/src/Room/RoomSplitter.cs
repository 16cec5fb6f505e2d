/*
 * Room splitter entity whose Id comes from the native splitter object held in its handle.
 */
using System;
using RemObjects.Hydra;
using pelvitor.room;

namespace BriteMex.Room
{
    /// <summary>
    /// Room splitters are used to split a room into multiple sub-rooms.
    /// </summary>
    public class RoomSplitter : RoomEntity
    {
        private RoomSplitterHandle mSplitter;

        public override unsafe string Id
        {
            // GC.KeepAlive keeps this wrapper reachable until the native call has returned.
            get { var result = NativeMethods.GetRoomSplitterId((global::pelvitor.eom.IUnknown*)(IRoomSplitter*)this.mSplitter); GC.KeepAlive(this); return result; }
        }
        
        internal unsafe IRoomSplitter* getInterface()
        {
            return this.mSplitter;
        }
    }
}
