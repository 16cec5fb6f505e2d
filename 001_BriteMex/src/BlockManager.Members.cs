/*
 * The operations of BlockManager on the blocks of the drawing database: listing, creating, getting,
 * deleting and saving blocks, and grouping entities into a new block. A name of "" or of a star and
 * one letter (e.g. "*E") asks for an anonymous block, which gets the next free number appended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class BlockManager
    {
        /// <summary>
        /// Gets the names of all blocks, the model space first.
        /// </summary>
        public IList<string> GetAllBlockNames()
        {
            List<string> names = new List<string>();
            names.Add(Engine.ModelSpace);
            foreach (EngineObject block in Engine.All("block"))
            {
                if (!names.Contains(block.Name))
                {
                    names.Add(block.Name);
                }
            }
            return names;
        }

        /// <summary>
        /// Creates a block. An empty name makes an anonymous block "*U…", "*X" an anonymous block
        /// "*X…"; an existing name throws ArgumentException.
        /// </summary>
        public Block CreateBlock(string pName)
        {
            string name = pName ?? "";
            if (name.Length == 0 || (name.Length == 2 && name[0] == '*'))
            {
                string prefix = name.Length == 0 ? "*U" : name;
                int number = 1;
                while (Engine.Find("block", prefix + number) != null)
                {
                    number++;
                }
                name = prefix + number;
            }
            else if (name == Engine.ModelSpace || Engine.Find("block", name) != null)
            {
                throw new ArgumentException("block already exists: " + name);
            }
            Engine.Create("block", "Block", name);
            Engine.Modified = true;
            return new Block(name);
        }

        /// <summary>
        /// Gets the block with the given name, or null when there is none.
        /// </summary>
        public Block GetBlock(string pBlockName)
        {
            if (pBlockName == Engine.ModelSpace)
            {
                return GetModelspaceBlock();
            }
            if (string.IsNullOrEmpty(pBlockName) || Engine.Find("block", pBlockName) == null)
            {
                return null;
            }
            return new Block(pBlockName);
        }

        public Block GetModelspaceBlock()
        {
            return new Block(Engine.ModelSpace);
        }

        /// <summary>
        /// Deletes the block and its entities; the model space cannot be deleted.
        /// </summary>
        public void DeleteBlock(string pName)
        {
            if (pName == Engine.ModelSpace)
            {
                throw new ArgumentException("the model space cannot be deleted");
            }
            EngineObject block = Engine.Find("block", pName);
            if (block == null)
            {
                throw new ArgumentException("no such block: " + pName);
            }
            foreach (EngineObject entity in Engine.Entities(pName))
            {
                Engine.Erase(entity);
                DocumentManager.UnregisterEntity(entity.Handle);
            }
            Engine.Erase(block);
            Engine.Modified = true;
        }

        /// <summary>
        /// Writes the block and its entities to pDwgStream in the given format; with ClearLayers
        /// the entities are written on layer "0", otherwise through LayerMapping where it names
        /// their layer.
        /// </summary>
        public void SaveBlock(string pBlockName, Stream pDwgStream, SaveBlockParams pParams)
        {
            Block block = GetBlock(pBlockName);
            if (block == null)
            {
                throw new ArgumentException("no such block: " + pBlockName);
            }
            List<EngineObject> objects = new List<EngineObject>();
            objects.Add(block.getOrCreateObject());
            foreach (EngineObject entity in Engine.Entities(pBlockName))
            {
                string layer;
                EngineObject copy = new EngineObject
                {
                    Handle = entity.Handle, Kind = entity.Kind, Type = entity.Type, Name = entity.Name,
                    Block = entity.Block, Layer = entity.Layer, CustomType = entity.CustomType,
                };
                if (pParams.ClearLayers) copy.Layer = "0";
                else if (pParams.LayerMapping != null && pParams.LayerMapping.TryGetValue(entity.Layer, out layer)) copy.Layer = layer;
                foreach (KeyValuePair<string, string> entry in entity.CustomData) copy.CustomData[entry.Key] = entry.Value;
                foreach (KeyValuePair<string, string> entry in entity.Properties) copy.Properties[entry.Key] = entry.Value;
                foreach (KeyValuePair<string, string> entry in entity.Fields)
                {
                    if (!(pParams.ClearMaterials && entry.Key == "Material")) copy.Fields[entry.Key] = entry.Value;
                }
                objects.Add(copy);
            }
            string path = Path.GetTempFileName();
            try
            {
                Engine.Write(path, pParams.Format.ToString(), objects);
                using (FileStream file = File.OpenRead(path))
                {
                    file.CopyTo(pDwgStream);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Moves the entities into a new block (anonymous for an empty name) and puts a reference to
        /// it where they were; returns that reference.
        /// </summary>
        public DbBlockReference Group(IEnumerable<DbEntity> pEntities, string pName)
        {
            List<DbEntity> entities = pEntities.Where(e => e != null).ToList();
            if (entities.Count == 0)
            {
                throw new ArgumentException("nothing to group");
            }
            string owner = entities[0].OwningBlock ?? Engine.ModelSpace;
            Block block = CreateBlock(pName);
            foreach (DbEntity entity in entities)
            {
                block.InternalAddToBlock(entity);
            }
            return new DbBlockReference(new Block(owner), block);
        }
    }
}
