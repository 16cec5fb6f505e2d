/*
 * Two room entities are equal when their Ids match as ordinal strings; null or any object that is
 * not a RoomEntity is unequal.
 */
using System;
using BriteMex;
using System.Runtime.InteropServices;

namespace BriteMex.Room {
	public abstract partial class RoomEntity {
		abstract public string Id { get; }

        [return: MarshalAs(UnmanagedType.U1)]
		override public bool Equals( object obj ) {
			var entity = obj as RoomEntity;
			if( entity == null ) {
				return false;
			}
			var rhs = entity.Id;
			return string.Equals( Id , rhs );
		}
	}
}
