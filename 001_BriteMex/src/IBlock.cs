/*
 * Adapts a Block to the older interface that works in entity id strings and read-only collections.
 * Every member forwards to the wrapped Block stored in mImpl. Entity results are either copied
 * into a fresh list or converted to ids before being wrapped read-only, so callers get a snapshot
 * that later block changes do not alter. The class is obsolete as an error, so new code cannot
 * compile against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvitor.Common;
using Pelvitor.Common.Internal;
using Pelvitor.Common.Internal.PlugIns;
using Pelvitor.General;
using System.Collections.ObjectModel;
using c;
using BriteMex.Layout;
using Pelvitor.Common.Internal.PlugIns.AppWrapper;
namespace BriteMex
{
    /// <summary>
    /// Represents a block in a DWG document.
    /// </summary>
    [Obsolete("Please use class Block.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class IBlock
    {
        /// <summary>
        /// The Block every member forwards to. GetBlock hands it back to code inside the assembly.
        /// </summary>
        private Block mImpl;
        internal IBlock(Block pImpl)
        {
            mImpl = pImpl;
        }

        internal Block GetBlock()
        {
            return mImpl;
        }

        /// <summary>
        /// Gets or set the block's name. An exception is thrown if another block with the specified name
        /// already exists.
        /// </summary>
        public string Name
        {
            // Both accessors forward to the wrapped Block. Per the summary, setting a name already
            // used by another block throws.
            get { return mImpl.Name; }
            set { mImpl.Name = value; }
        }

        /// <summary>
        /// Gets or sets the block's origin point.
        /// </summary>
        public GeVec3d Origin
        {
            get { return mImpl.Origin; }
            set { mImpl.Origin = value; }
        }

        /// <summary>
        /// Gets the block's entities.
        /// Obsolete. Use GetEntities() instead.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete("Please use GetEntities()", false)]
        public ReadOnlyCollection<string> Entities
        {
            get
            {
                List<string> retVal = new List<string>();
                // Builds a new id list on every read, so each access costs a full walk of the
                // block's entities.
                foreach (DbEntity e in mImpl.GetEntities())
                    retVal.Add(e.Id);
                return retVal.AsReadOnly();
            }
        }

        /// <summary>
        /// Checks whether this block is the modelspace block.
        /// </summary>
        public bool IsModelSpace
        {
            get { return mImpl.IsModelSpace; }
        }

        /// <summary>
        /// Not supported anymore. Please add the
        /// entity via its constructor:
        /// "new DbPoint(this)"
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete("Please use constructor of DbEntities to add an entity to this block.", true)]
        public void AddEntity(DbEntity pEntity)
        {
            // Forwards to Block.AddEntityInternal. The obsolete-as-error attribute means plugin
            // code cannot compile a call to it.
            mImpl.AddEntityInternal(pEntity);
        }

        /// <summary>
        /// Clones the specified entites. The entities are physically cloned, new id's are
        /// given and the entity list contains all new clones.
        /// The entity list needs to be added explicitly to the block afterwards to become
        /// part of the DWG document.
        /// </summary>
        public ReadOnlyCollection<string> CloneEntities(ReadOnlyCollection<string> pEntities)
        {
            List<DbEntity> clonedEntities = new List<DbEntity>();

            // Resolves each id to its entity with DbEntity.FromId, so the clones come back in the
            // same order as the ids passed in.
            foreach (string s in pEntities)
                clonedEntities.Add(DbEntity.FromId(s));

            List<string> retVal = new List<string>();

            // Converts the clones back to ids. Example: passing ids A and B returns the ids of the
            // two new clones, in that order; they are not yet in the block.
            foreach (DbEntity e in mImpl.CloneEntities(clonedEntities))
                retVal.Add(e.Id);
            return retVal.AsReadOnly();
        }

        /// <summary>
        /// Gets the block references which reference this block.
        /// </summary>
        /// <param name="pDirectOnly">
        /// If set to true, only the direct references
        /// are returned. Otherwise all block references (also those which
        /// reference other blocks which in turn reference the block, i.e.
        /// "nested blocks") are returned.</param>
        /// <returns>The references to this block</returns>
        public ReadOnlyCollection<string> GetReferences(bool pDirectOnly)
        {
            List<string> retVal = new List<string>();
            // The pDirectOnly flag is passed through unchanged; only the references' ids are
            // returned.
            foreach (DbBlockReference r in mImpl.GetReferences(pDirectOnly))
                retVal.Add(r.Id);
            return retVal.AsReadOnly();
        }

        /// <summary>
        /// Gets all direct entities of this block (not the ones from block references)
        /// which match the specifed template type (the returned elements can be casted without
        /// a check). Everything that derives from the template type
        /// is returned. E.g. GetEntities&lt;DbCurve&gt;() returns all entities which are lines,
        /// circles, etc.
        /// </summary>
        /// <typeparam name="T">The type</typeparam>
        public ReadOnlyCollection<T> GetEntities<T>() where T : DbEntity
        {
            List<T> retVal = new List<T>();
            // Copies the typed result into a new list before wrapping it, so the returned
            // collection cannot change under the caller.
            foreach (T e in mImpl.GetEntities<T>())
                retVal.Add(e);
            return retVal.AsReadOnly();
        }

        /// <summary>
        /// Retrieves the entities which match a certain custom object type (i.e. the return value
        /// DbEntity can be casted to the type if the pCustomType parameter matches).
        /// </summary>
        public ReadOnlyCollection<DbEntity> GetEntities(string pCustomType)
        {
            List<DbEntity> retVal = new List<DbEntity>();
            // The pCustomType filtering happens entirely in Block; this method only copies the
            // result.
            foreach (DbEntity e in mImpl.GetEntities(pCustomType))
                retVal.Add(e);
            return retVal.AsReadOnly();
        }

        /// <summary>
        /// Gets all direct entities of this block (not the ones from block references).
        /// </summary>
        /// <returns>The entities</returns>
        public ReadOnlyCollection<DbEntity> GetEntities()
        {
            List<DbEntity> retVal = new List<DbEntity>();
            foreach (DbEntity e in mImpl.GetEntities())
                retVal.Add(e);
            return retVal.AsReadOnly();
        }
    }
}
