/*
 * Pillar entity whose Id is read from the native pillar object held in its handle.
 */
using System;
using RemObjects.Hydra;
using pelvitor.room;

namespace BriteMex.Room
{
    /// <summary>
    /// Pillars.
    /// </summary>
    public class Pillar : RoomEntity
    {
        private PillarHandle mPillar;

        /// <summary>
        /// Returns the name of the entity.
        /// </summary>
        /// <returns>the name of the entity</returns>
        public override unsafe string Id
        {
            get { 
                // The handle converts to the pillar pointer, which is passed as IUnknown;
                // GC.KeepAlive keeps this wrapper reachable until the call returns.
                var result = NativeMethods.GetPillarId((global::pelvitor.eom.IUnknown*)(IPillar*)this.mPillar); GC.KeepAlive(this); return result; 
            }
        }
    }
}
