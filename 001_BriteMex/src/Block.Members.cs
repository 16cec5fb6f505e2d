/*
 * The members of Block that read and change the block in the drawing database: its entities, its
 * origin, the references to it, cloning and adding entities. A block is an engine object of kind
 * "block" named like the block; the model space is the block named *Model_Space, and an entity
 * belongs to the block its engine object names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class Block
    {
        /// <summary>
        /// The engine object of this block, or null when the block has none (yet).
        /// </summary>
        internal EngineObject getObject()
        {
            return Engine.Find("block", mName);
        }

        /// <summary>
        /// Like getObject, but makes the object when the block (e.g. the model space) has none.
        /// </summary>
        internal EngineObject getOrCreateObject()
        {
            return getObject() ?? Engine.Create("block", "Block", mName);
        }

        /// <summary>
        /// True for the model space block.
        /// </summary>
        public bool IsModelSpace
        {
            get { return mName == Engine.ModelSpace; }
        }

        /// <summary>
        /// Gets or sets the origin (base point) of this block; (0, 0, 0) until one is set.
        /// </summary>
        public GeVec3d Origin
        {
            get
            {
                EngineObject obj = getObject();
                string text = obj == null ? null : obj.Get("Origin");
                return text == null ? new GeVec3d() : GeometryManager.parseVec3d(text);
            }
            set
            {
                getOrCreateObject().Set("Origin", GeometryManager.formatVec3d(value));
                Engine.Modified = true;
            }
        }

        /// <summary>
        /// Gets all entities of this block in the order they were made.
        /// </summary>
        public IList<DbEntity> GetEntities()
        {
            List<DbEntity> result = new List<DbEntity>();
            foreach (EngineObject obj in Engine.Entities(mName))
            {
                DbEntity entity = DbEntity.FromHandle(obj.Handle);
                if (entity != null)
                {
                    result.Add(entity);
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the entities of this block whose custom type equals pCustomType (ordinal).
        /// </summary>
        public IList<DbEntity> GetEntities(string pCustomType)
        {
            List<DbEntity> result = new List<DbEntity>();
            foreach (EngineObject obj in Engine.Entities(mName))
            {
                if (string.Equals(obj.CustomType, pCustomType, StringComparison.Ordinal))
                {
                    DbEntity entity = DbEntity.FromHandle(obj.Handle);
                    if (entity != null)
                    {
                        result.Add(entity);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True while the block is opened for editing in place; the host marks it with the block's
        /// "Open" field.
        /// </summary>
        internal bool isBlockOpen()
        {
            EngineObject obj = getObject();
            return obj != null && obj.Get("Open") == bool.TrueString;
        }

        /// <summary>
        /// Gets the block references that reference this block; unless pDirectOnly, also the
        /// references to every block that holds such a reference, and so on upwards.
        /// </summary>
        public IList<DbBlockReference> GetReferences(bool pDirectOnly)
        {
            List<DbBlockReference> result = new List<DbBlockReference>();
            HashSet<string> visited = new HashSet<string>();
            Queue<string> blocks = new Queue<string>();
            blocks.Enqueue(mName);
            visited.Add(mName);
            while (blocks.Count > 0)
            {
                string name = blocks.Dequeue();
                foreach (EngineObject obj in Engine.All("entity"))
                {
                    if (obj.Get("Block") != name)
                    {
                        continue;
                    }
                    DbBlockReference reference = DbEntity.FromHandle(obj.Handle) as DbBlockReference;
                    if (reference != null)
                    {
                        result.Add(reference);
                    }
                    if (!pDirectOnly && visited.Add(obj.Block))
                    {
                        blocks.Enqueue(obj.Block);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the given entities into this block with all their data and returns the copies in
        /// input order. A linked copy records the entity it was copied from ("LinkedTo").
        /// </summary>
        internal IList<DbEntity> CloneEntitiesInternal(IEnumerable<DbEntity> pEntities, bool pLinked)
        {
            List<DbEntity> result = new List<DbEntity>();
            foreach (DbEntity source in pEntities)
            {
                EngineObject from = source.getValidObject();
                EngineObject copy = Engine.Create("entity", from.Type, from.Name, mName);
                copy.Layer = from.Layer;
                copy.CustomType = from.CustomType;
                foreach (KeyValuePair<string, string> entry in from.CustomData) copy.CustomData[entry.Key] = entry.Value;
                foreach (KeyValuePair<string, string> entry in from.Properties) copy.Properties[entry.Key] = entry.Value;
                foreach (KeyValuePair<string, string> entry in from.Fields) copy.Fields[entry.Key] = entry.Value;
                if (pLinked)
                {
                    copy.Fields["LinkedTo"] = source.Id;
                }
                Engine.NotifyModified(copy);
                result.Add(DbEntity.FromHandle(copy.Handle));
            }
            return result;
        }

        /// <summary>
        /// Moves the entity into this block (a new entity is made in its owner already) and
        /// registers its wrapper.
        /// </summary>
        internal void InternalAddToBlock(DbEntity pEntity)
        {
            EngineObject obj = pEntity.getValidObject();
            if (obj.Block != mName)
            {
                obj.Block = mName;
                Engine.NotifyModified(obj);
            }
            DocumentManager.RegisterEntity(obj.Handle, pEntity);
        }
    }
}
