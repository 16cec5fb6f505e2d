/*
 * Wraps an angular dimension measured between two lines, each line contributing a start and an end
 * reference slot, plus base offset and extension length. The four slots are numbered by line, then
 * by end: slot = 2 × (line − 1) + (0 for start, 1 for end). For example, the second line's end is
 * 2 × 1 + 1 = 3. Every member forwards to DbDimension helpers, and getter and setter pairs share
 * an index. Empty reference lists are the expected result when the corresponding point is
 * automatic.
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
    /// Represents an angular dimension which measures the angle of two lines.
    /// </summary>
    public sealed partial class DbTwoLineAngularDimension : DbDimension
    {
        /// <summary>
        /// Usage not allowed anymore. Do not call the constructor. Let the dimension register itself to the owning block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete("Please use class Block.", true)]
        public DbTwoLineAngularDimension(IBlock pOwner) :
            this(Module1.GetBlockOrNull(pOwner))
        {
            // Keeps this wrapper reachable until construction ends. The obsolete-as-error
            // attribute stops plugin code from compiling a call here.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets the references of the start point of the first line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <returns>The list with the references. In case the xline is automatic, the list will be empty.</returns>
        public IList<DbEntity> GetXLine1StartRefs()
        {
            // First line, start: 2 × 0 + 0 = 0. This is the slot SetXLine1StartRefs writes.
            return getAssocRefs(0);
        }

        /// <summary>
        /// Sets the references of the start point of the first line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetXLine1StartRefs(IEnumerable<DbEntity> pRefs)
        {
            // Writes slot 0. Only the entities passed become references, so a picked end point is
            // stored as itself rather than as its line.
            setAssocRefs(0, pRefs);
        }

        /// <summary>
        /// Gets the references of the end point of the first line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <returns>The list with the references. In case the xline is automatic, the list will be empty.</returns>
        public IList<DbEntity> GetXLine1EndRefs()
        {
            // First line, end: 2 × 0 + 1 = 1.
            return getAssocRefs(1);
        }

        /// <summary>
        /// Sets the references of the end point of the first line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetXLine1EndRefs(IEnumerable<DbEntity> pRefs)
        {
            // Writes slot 1, read back by GetXLine1EndRefs. Moving or deleting any entity given
            // here updates the dimension.
            setAssocRefs(1, pRefs);
        }

        /// <summary>
        /// Gets the references of the start point of the second line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <returns>The list with the references. In case the xline is automatic, the list will be empty.</returns>
        public IList<DbEntity> GetXLine2StartRefs()
        {
            // Second line, start: 2 × 1 + 0 = 2. Reusing 0 or 1 here would return the first line's
            // references instead.
            return getAssocRefs(2);
        }

        /// <summary>
        /// Sets the references of the start point of the second line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetXLine2StartRefs(IEnumerable<DbEntity> pRefs)
        {
            // Writes slot 2, the same index GetXLine2StartRefs reads.
            setAssocRefs(2, pRefs);
        }

        /// <summary>
        /// Gets the references of the end point of the second line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <returns>The list with the references. In case the xline is automatic, the list will be empty.</returns>
        public IList<DbEntity> GetXLine2EndRefs()
        {
            // Second line, end: 2 × 1 + 1 = 3, the last of the four slots.
            return getAssocRefs(3);
        }

        /// <summary>
        /// Sets the references of the end point of the second line. Those are potentially the entities
        /// to which this extension line is attached (but this is has to be setup again
        /// with a second function call).
        /// 
        /// Attention: The references are only set if the entity was picked (i.e. if an entity
        /// was selected and, e.g., you selected one end point or the middle node of a line
        /// (not the line itself!), only this entity is set as reference and not the line).
        /// </summary>
        /// <param name="pRefs">The entities which should be hit (if one of the entities
        /// is moved/deleted, this dimension will be updated accordingly).</param>
        public void SetXLine2EndRefs(IEnumerable<DbEntity> pRefs)
        {
            // Writes slot 3. Keep this index in step with GetXLine2EndRefs, or the end references
            // of the second line would not read back.
            setAssocRefs(3, pRefs);
        }

        /// <summary>
        /// Gets the distance of the line between the two hit pints (i.e. the distance where
        /// the dimension line is placed in the orthogonal direction).
        /// </summary>
        public double BaseOffset
        {
            // Forwarded to the DbDimension helper on every get and set, with no copy held on this
            // wrapper.
            get { return getBaseOffset(); }
            set { setBaseOffset(value); }
        }

        /// <summary>
        /// Gets the length of the extension lines.
        /// </summary>
        public double ExtensionLineLength
        {
            // Read and written through the helper in the same way as BaseOffset.
            get { return getExtensionLineLength(); }
            set { setExtensionLineLength(value); }
        }
    }
}
