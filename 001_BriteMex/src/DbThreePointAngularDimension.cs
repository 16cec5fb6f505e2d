/*
 * Wraps an angular dimension defined by three points, with one associative reference slot for each
 * of its two extension lines, plus base offset and extension length. Every member forwards to
 * helpers inherited from DbDimension, and nothing is stored on the wrapper. Slot 0 pairs the first
 * extension line's getter and setter, and slot 1 pairs the second's. Unlike the linear and radial
 * dimensions, this type exposes no scale factor or unit.
 */
using System;
using System.Collections.Generic;
using Pelvitor.Common;
using Pelvitor.Common.Internal;
using Pelvitor.General;
using System.Runtime.InteropServices;
using c;
using Pelvitor.Common.Internal.PlugIns;
namespace BriteMex
{
    /// <summary>
    /// Represents an angular dimensions which measures an angle by three points.
    /// </summary>
    public sealed partial class DbThreePointAngularDimension : DbDimension
    {
        /// <summary>
        /// Usage not allowed anymore. Do not call the constructor. Let the dimension register itself to the owning block.
        /// </summary>
        [Obsolete("Please use class Block.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DbThreePointAngularDimension(IBlock pOwner) :
            this(Module1.GetBlockOrNull(pOwner))
        {
            // Keeps this wrapper reachable until the constructor body ends. The obsolete-as-error
            // attribute makes any call to this constructor fail to compile.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the references of the first extension line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <returns>The list with the references. In case the xline is automatic, the list will be empty.</returns>
        public IList<DbEntity> GetXLine1Refs()
        {
            // Reads slot 0, which SetXLine1Refs writes. An empty list is expected when the
            // extension line is automatic.
            return getAssocRefs(0);
        }

        /// <summary>
        /// Sets the references of the first extension line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetXLine1Refs(IEnumerable<DbEntity> pRefs)
        {
            // Stores the given entities in slot 0, so moving or deleting any of them updates this
            // dimension.
            setAssocRefs(0, pRefs);
        }

        /// <summary>
        /// Gets the references of the second extension line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <returns>The list with the references. In case the xline is automatic, the list will be empty.</returns>
        public IList<DbEntity> GetXLine2Refs()
        {
            // Slot 1 is the second extension line. The index must stay paired with SetXLine2Refs.
            return getAssocRefs(1);
        }

        /// <summary>
        /// Sets the references of the second extension line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetXLine2Refs(IEnumerable<DbEntity> pRefs)
        {
            // Writes slot 1; passing entities here ties the second extension line to them.
            setAssocRefs(1, pRefs);
        }

        /// <summary>
        /// Gets the distance of the line between the two hit pints (i.e. the distance where
        /// the dimension line is placed).
        /// </summary>
        public double BaseOffset
        {
            // Read and written through the DbDimension helper every time, with no copy held here.
            get { return getBaseOffset(); }
            set { setBaseOffset(value); }
        }

        /// <summary>
        /// Gets the length of the extension lines.
        /// </summary>
        public double ExtensionLineLength
        {
            // Forwarded like BaseOffset, so a read always reflects the dimension's current value.
            get { return getExtensionLineLength(); }
            set { setExtensionLineLength(value); }
        }
    }
}
