/*
 * Wraps a native room splitter; Id reads the host's element id through the held pointer, keeping
 * this object alive until that call returns.
 */
using System;
using BriteMex;

namespace BriteMex.Room {
	public class RoomSplitter : RoomEntity {
		unsafe private RoomSplitterHandle mSplitter;
		
		unsafe override public string Id {
			get {
				var splitter = mSplitter.op_Implicit();
				var result = Module1.GetRoomElementId( ( App.Core.IUnknown* )splitter );
				GC.KeepAlive( this );
				return result;
			}
		}

		unsafe internal pelvitor.room.IRoomSplitter* getInterface() {
			return mSplitter.op_Implicit();
		}
	}
}
