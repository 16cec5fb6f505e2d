/*
 * Holds the options and events for one run of the room-selection tool. The options are an ignore
 * flag set and a collect flag set. ToolUpdated hands handlers an args object with the room
 * polygon, room entities and database entities, and ToolFinished reports whether the run was
 * aborted. The update args object is created once in the constructor and kept in mCallbackArgs.
 * Both events are raised through raise_ methods that copy the delegate first, and disposing
 * releases the native callback pointer held in mCallback.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using BriteMex.Room;

namespace BriteMex.Tool
{
	/// <summary>
	/// Payload for ToolUpdated; the fields are internal so the library fills them while plugins
	/// only see read-only properties.
	/// </summary>
	public class SelectRoomCallbackEventArgs : EventArgs
	{
		internal GeVec2d[] mRoomPolygon;
		internal List<RoomEntity> mRoomEntities;
		internal List<Tuple<int, int, RoomEntity>> mLookup;
		internal DbEntity[] mDbEntities;

		/// <summary>
		/// Starts with empty entity lists and null arrays, so RoomPolygon and DbEntities return
		/// null until they are filled.
		/// </summary>
		internal SelectRoomCallbackEventArgs()
		{
			mRoomPolygon = null;
			mRoomEntities = new List<RoomEntity>();
			mLookup = new List<Tuple<int, int, RoomEntity>>();
			mDbEntities = null;
		}

		public GeVec2d[] RoomPolygon
		{
			get
			{
				return mRoomPolygon;
			}
		}
		public RoomEntity[] RoomEntities
		{
			get
			{
				// Builds a fresh array copy on each call, so handlers cannot change the internal
				// list through it; an empty list gives an empty array, not null.
				return mRoomEntities.ToArray();
			}
		}
		public DbEntity[] DbEntities
		{
			get
			{
				return mDbEntities;
			}
		}
	}


	public partial class SelectRoom : IDisposable
	{
		/// <summary>
		/// Flags enums combine with bitwise OR, e.g. RoomSplitter | Rails gives 3.
		/// </summary>
		[Serializable]
		[Flags]
		public enum IgnoreFlags
		{
			None = 0,
			RoomSplitter = 1 << 0,
			Rails = 1 << 1
		}

		[Serializable]
		[Flags]
		public enum CollectFlags
		{
			None = 0,
			/// <summary>
			/// Each member is its own power of two, so RoomEntities | DbEntities is 3 and
			/// MultipleRooms alone is 8.
			/// </summary>
			RoomEntities = 1 << 0,
			DbEntities = 1 << 1,
			RoomEntitiesInDbEntities = 1 << 2,
			MultipleRooms = 1 << 3,
		}

		private IgnoreFlags m_ignores;
		private CollectFlags m_collects;

		private EventHandler<SelectRoomCallbackEventArgs> m_toolUpdated;
		private EventHandler<SelectRoomFinishedEventArgs> m_toolFinished;
		internal SelectRoomCallbackEventArgs mCallbackArgs;
		/// <summary>
		/// Native callback pointer; null from construction until it is set, and released on
		/// Dispose.
		/// </summary>
		private protected unsafe pelvitor.tool.ISelectRoomToolCallback* mCallback;

		public unsafe SelectRoom()
		{
			mCallback = null;
			m_ignores = IgnoreFlags.None;
			m_collects = CollectFlags.None;
			mCallbackArgs = new SelectRoomCallbackEventArgs();
		}

		public IgnoreFlags Ignore
		{
			get
			{
				return m_ignores;
			}
			set
			{
				m_ignores = value;
			}
		}

		public CollectFlags Collect
		{
			get
			{
				return m_collects;
			}
			set
			{
				m_collects = value;
			}
		}

		public event EventHandler<SelectRoomCallbackEventArgs> ToolUpdated
		{
			// Synchronized makes add and remove lock on the instance, so concurrent subscriptions
			// cannot lose a delegate from the combined chain.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_toolUpdated = (EventHandler<SelectRoomCallbackEventArgs>)Delegate.Combine(m_toolUpdated, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_toolUpdated = (EventHandler<SelectRoomCallbackEventArgs>)Delegate.Remove(m_toolUpdated, value);
			}
		}

		protected void raise_ToolUpdated(object value0, SelectRoomCallbackEventArgs value1)
		{
			// Copying to a local first means an unsubscribe on another thread between the null
			// check and the call cannot cause a null invocation.
			EventHandler<SelectRoomCallbackEventArgs> handler = m_toolUpdated;
			if (handler != null) {
				handler(value0, value1);
			}
		}

		public event EventHandler<SelectRoomFinishedEventArgs> ToolFinished
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_toolFinished = (EventHandler<SelectRoomFinishedEventArgs>)Delegate.Combine(m_toolFinished, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_toolFinished = (EventHandler<SelectRoomFinishedEventArgs>)Delegate.Remove(m_toolFinished, value);
			}
		}

		protected void raise_ToolFinished(object value0, SelectRoomFinishedEventArgs value1)
		{
			EventHandler<SelectRoomFinishedEventArgs> handler = m_toolFinished;
			if (handler != null) {
				handler(value0, value1);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// The native callback is released in either case, as it is not managed memory.
			if (disposing) {
				ReleaseCallback();
			}
			else {
				ReleaseCallback();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
