/*
 * Abstract base for room parts whose identity is the string Id that each subclass supplies.
 */
using System;
using pelvitor.room;
using pelvitor.db;
using pelvitor.mdl;
using pelvitor.eom;

namespace BriteMex.Room
{
    /// <summary>
    /// Base class for all rooms entities, like Walls, Pillars, Ceilings, Floors...
    /// </summary>
    public abstract class RoomEntity
    {
        /// <summary>
        /// Returns the name of the entity.
        /// </summary>
        /// <returns>the name of the entity</returns>
        public abstract string Id { get; }

        /// <summary>
        /// Indicates whether the given object has the same ID as this entity.
        /// </summary>
        /// <param name="obj">the object to compare</param>
        /// <returns>true if the given object is a <see cref="RoomEntity"/> and has the same ID as this entity; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Equality depends on the Id alone and uses the ordinal, null-tolerant string.Equals.
            // Two wrappers around different native objects that both have Id "W1" are equal, and
            // two with null Ids are also equal. A null or non-RoomEntity argument gives false.
            var o = obj as RoomEntity;
            if (o == null)
                return false;

            var oId = o.Id;
            return string.Equals(Id, oId);
        }
    }
}
