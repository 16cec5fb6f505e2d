/*
 * Wraps a diametric dimension that lives in a block and exposes its two associative reference
 * slots, its scale factor and its display unit. Every member forwards to a helper inherited from
 * DbDimension, so this class holds no state of its own. Slot 0 holds the entities of the diameter
 * line and slot 1 holds those of the diameter arcs. A getter and its setter must use the same
 * index to read back what was written.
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
    /// Represents a diametric dimension.
    /// </summary>
    public sealed partial class DbDiametricDimension : DbDimension
    {
        /// <summary>
        /// Usage not allowed anymore. Do not call the constructor. Let the dimension register itself to the owning block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete("Please use class Block.", true)]
        public DbDiametricDimension(IBlock pOwner) :
            this(Module1.GetBlockOrNull(pOwner))
        {
            // Keeps this wrapper reachable until the constructor body ends, so the collector
            // cannot reclaim it while the chained constructor is still working. The constructor is
            // marked obsolete as an error, so any call to it fails to compile.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the references of the diameter line.
        /// </summary>
        /// <returns>A list with the references.</returns>
        public IList<DbEntity> GetFirstChordRefs()
        {
            // Slot 0 is shared with SetFirstChordRefs, and slot 1 belongs to the arc accessors.
            // Swapping the indexes would make the line and arc references trade places.
            return getAssocRefs(0);
        }

        /// <summary>
        /// Sets the references of the diameter line.
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetFirstChordRefs(IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(0, pRefs);
        }

        /// <summary>
        /// Gets the references of the diameter arcs.
        /// </summary>
        /// <returns>A list with the references.</returns>
        public IList<DbEntity> GetSecondChordRefs()
        {
            return getAssocRefs(1);
        }

        /// <summary>
        /// Sets the references of the diameter arcs.
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetSecondChordRefs(IEnumerable<DbEntity> pRefs)
        {
            setAssocRefs(1, pRefs);
        }

        /// <summary>
        /// Gets the scaling factor of this dimension.
        /// </summary>
        public double ScaleFactor
        {
            // Neither value is cached on the wrapper. Each get and each set goes through the
            // DbDimension helper.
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
