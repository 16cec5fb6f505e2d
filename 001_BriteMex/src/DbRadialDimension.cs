/*
 * Wraps a radius dimension in a block, with two associative reference slots, a scale factor and a
 * display unit, all forwarded to helpers inherited from DbDimension. Slot 0 holds the chord-line
 * references and slot 1 holds the radius-arc references. Entities written to a slot tie the
 * dimension to them, so moving or deleting one updates the dimension. The wrapper keeps no state
 * of its own.
 */
using System;
using System.Collections.Generic;
using Pelvitor.Common;
using Pelvitor.Common.Internal;
using Pelvitor.General;
using c;
using Pelvitor.Common.Internal.PlugIns;
namespace BriteMex
{
    /// <summary>
    /// Represents a radius dimension.
    /// </summary>
    public sealed partial class DbRadialDimension : DbDimension
    {
        /// <summary>
        /// Usage not allowed anymore. Do not call the constructor. Let the dimension register itself to the owning block.
        /// </summary>
        [Obsolete("Please use class Block.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DbRadialDimension(IBlock pOwner) :
            this(Module1.GetBlockOrNull(pOwner))
        {
            // Holds this wrapper reachable until construction finishes. The obsolete-as-error
            // attribute means no plugin code can compile a call to this constructor.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the references of the diameter line.
        /// </summary>
        /// <returns>A list with the references.</returns>
        public IList<DbEntity> GetChordRefs()
        {
            // Reads slot 0, the same slot SetChordRefs writes. The center accessors use slot 1.
            return getAssocRefs(0);
        }

        /// <summary>
        /// Sets the references of the diameter line.
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetChordRefs(IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        /// <summary>
        /// Gets the references of the radius arc.
        /// </summary>
        /// <returns>A list with the references.</returns>
        public IList<DbEntity> GetCenterRefs()
        {
            return getAssocRefs(1);
        }

        /// <summary>
        /// Sets the references of the radius arc.
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetCenterRefs(IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }

        /// <summary>
        /// Gets the scaling factor of this dimension.
        /// </summary>
        public double ScaleFactor
        {
            // Forwarded on every access and never cached here, so a read right after a write
            // returns whatever the helper stored.
            get { return getScaleFactor(); }
            set { setScaleFactor(value); }
        }


        /// <summary>
        /// Gets the unit which is used to display the dimension's value.
        /// </summary>
        public LengthUnit Unit
        {
            get { return getUnit(); }
            set { setUnit(value); }
        }
    }
}
