/*
 * Wraps a rotated linear dimension between two hit points or lines, with one reference slot per
 * extension line plus offset, extension length, scale and unit. All members forward to DbDimension
 * helpers, so the wrapper holds no state of its own. Slot 0 belongs to the first extension line
 * and slot 1 to the second. An empty reference list is the normal result for an extension line
 * that is automatic. Geometry values are read and written through the helpers on every access
 * rather than cached here.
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
    /// Represents a rotated dimension which measures the distance between two points (or
    /// lines).
    /// </summary>
    public sealed partial class DbRotatedDimension : DbDimension
    {
        /// <summary>
        /// Usage not allowed anymore. Do not call the constructor. Let the dimension register itself to the owning block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete("Please use class Block.", true)]
        public DbRotatedDimension(IBlock pOwner) :
            this(Module1.GetBlockOrNull(pOwner))
        {
            // Keeps the wrapper reachable until the constructor returns. Because the attribute
            // marks the constructor obsolete as an error, plugins cannot compile a call to it.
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
            // Reads slot 0. An empty list is not an error: the documented case is an automatic
            // extension line, which has no picked entities.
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
            // Writes slot 0, the slot GetXLine1Refs reads. Only the entities actually passed
            // become references; a picked end point is stored as itself, not as the line that owns
            // it.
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
            // Slot 1 is the second extension line. Using 0 here would make both getters return the
            // first line's references.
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
            // Writes slot 1, which is read back by GetXLine2Refs.
            setAssocRefs(1, pRefs);
        }

        /// <summary>
        /// Gets the distance of the line between the two hit pints (i.e. the distance where
        /// the dimension line is placed in the orthogonal direction).
        /// </summary>
        public double BaseOffset
        {
            // The offset goes straight to the DbDimension helper in both directions, so the
            // wrapper never holds a copy that could drift from the dimension.
            get { return getBaseOffset(); }
            set { setBaseOffset(value); }
        }

        /// <summary>
        /// Gets the length of the extension lines.
        /// </summary>
        public double ExtensionLineLength
        {
            // Forwarded on every access in the same way as BaseOffset.
            get { return getExtensionLineLength(); }
            set { setExtensionLineLength(value); }
        }

        /// <summary>
        /// Gets the scaling factor of this dimension.
        /// </summary>
        public double ScaleFactor
        {
            // Scale and unit go through the same helpers as in the diametric and radial
            // dimensions, so all three behave alike for these properties.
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
