/*
 * The document operations of DocumentManager: creating its sub-managers, loading, saving,
 * inserting and clearing the planning, the selection, purge and audit, and the document's own
 * settings (name, length unit, ACIS quality). They work on the drawing database of the engine;
 * entity wrappers are handed out through the static registry keyed by handle, which is cleared
 * whenever the planning is replaced.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BriteMex.Internal;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class DocumentManager
    {
        internal DocumentManager(IAppManager pAppManager, IPluginUtils pUtils)
        {
            mAppManager = pAppManager;
            mUtils = pUtils;
            mDocEventListener = new DocumentEventListener();
            mBlockManager = new BlockManager(pUtils);
            mCameraManager = new CameraManager();
            mDimStyleManager = new DimensionStyleManager();
            mLayerManager = new LayerManager();
            mLightManager = new LightManager(this);
            mMaterialManager = new MaterialManager();
        }

        /// <summary>
        /// Records the wrapper of a handle, so later lookups of the handle give the same object.
        /// </summary>
        internal static void RegisterEntity(ulong pHandle, DbEntity pEntity)
        {
            sEntityDict[pHandle] = pEntity;
        }

        internal static void UnregisterEntity(ulong pHandle)
        {
            sEntityDict.Remove(pHandle);
        }

        /// <summary>
        /// The engine object that holds the document's own data (custom data and settings), made on
        /// first use.
        /// </summary>
        internal static EngineObject getDocumentObject()
        {
            return Engine.Find("document", "") ?? Engine.Create("document", "Document");
        }

        /// <summary>
        /// Gets or sets the name of the document; without a name of its own it is the file name of
        /// the planning, or empty for a planning never saved.
        /// </summary>
        public string DocumentName
        {
            get
            {
                string name = getDocumentObject().Get("Name");
                return name ?? Path.GetFileName(Engine.DocumentPath);
            }
            set
            {
                getDocumentObject().Set("Name", value);
                Engine.Modified = true;
            }
        }

        /// <summary>
        /// Gets or sets the length unit of the document; Undefined until one is set.
        /// </summary>
        public LengthUnit DocumentLengthUnit
        {
            get
            {
                string unit = getDocumentObject().Get("LengthUnit");
                LengthUnit result;
                return unit != null && Enum.TryParse(unit, out result) ? result : LengthUnit.Undefined;
            }
            set
            {
                getDocumentObject().Set("LengthUnit", value.ToString());
                Engine.Modified = true;
            }
        }

        /// <summary>
        /// Gets the ACIS quality the document uses for its solids; Medium until one is set.
        /// </summary>
        public AcisQuality ActiveAcisQuality
        {
            get
            {
                string quality = getDocumentObject().Get("AcisQuality");
                AcisQuality result;
                return quality != null && Enum.TryParse(quality, out result) ? result : AcisQuality.Medium;
            }
        }

        /// <summary>
        /// True when the planning's file exists and is write-protected.
        /// </summary>
        public bool ReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                string path = Engine.DocumentPath;
                return !string.IsNullOrEmpty(path) && File.Exists(path)
                    && (File.GetAttributes(path) & FileAttributes.ReadOnly) != 0;
            }
        }

        /// <summary>
        /// True when the planning changed since it was last loaded, saved or created.
        /// </summary>
        public bool Modified
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Engine.Modified;
            }
        }

        /// <summary>
        /// Replaces the planning by an empty one; every entity wrapper handed out so far becomes
        /// invalid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool NewPlanning()
        {
            ClearEntities();
            Engine.Clear();
            return true;
        }

        /// <summary>
        /// Replaces the planning by the one in pFileName. Returns false, leaving the planning as it
        /// was, when the file is missing or not a planning.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LoadPlanning(string pFileName)
        {
            if (string.IsNullOrEmpty(pFileName) || !File.Exists(pFileName) || !isPlanning(pFileName))
            {
                return false;
            }
            ClearEntities();
            Engine.Load(pFileName, true);
            return true;
        }

        /// <summary>
        /// Writes the planning to pFileName in the given format. With pCopy the planning keeps its
        /// file and its modified state. Returns false when the file cannot be written.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SavePlanning(string pFileName, DocumentFileFormat pVersion, [MarshalAs(UnmanagedType.U1)] bool pCopy)
        {
            if (string.IsNullOrEmpty(pFileName))
            {
                return false;
            }
            try
            {
                if (pCopy)
                {
                    Engine.Write(pFileName, pVersion.ToString(), Engine.AllLive());
                }
                else
                {
                    Engine.Save(pFileName, pVersion.ToString());
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts the planning in pFileName into this one and returns the inserted top-level
        /// entities, or an empty list when the file is missing or not a planning. Blocks and layers whose
        /// names exist already are kept from this planning; the inserted document data is dropped.
        /// </summary>
        public IList<DbEntity> InsertPlanning(string pFileName, [MarshalAs(UnmanagedType.U1)] bool pInteractive)
        {
            if (string.IsNullOrEmpty(pFileName) || !File.Exists(pFileName) || !isPlanning(pFileName))
            {
                return new List<DbEntity>();
            }
            HashSet<string> blocks = new HashSet<string>(Engine.All("block").Select(o => o.Name));
            HashSet<string> layers = new HashSet<string>(Engine.All("layer").Select(o => o.Name));
            bool hasDocument = Engine.Find("document", "") != null;
            List<EngineObject> loaded = Engine.Load(pFileName, false);
            List<DbEntity> result = new List<DbEntity>();
            foreach (EngineObject obj in loaded)
            {
                if ((obj.Kind == "block" && blocks.Contains(obj.Name))
                    || (obj.Kind == "layer" && layers.Contains(obj.Name))
                    || (obj.Kind == "document" && hasDocument))
                {
                    Engine.Erase(obj);
                }
                else if (obj.Kind == "entity" && obj.Block == Engine.ModelSpace)
                {
                    result.Add(DbEntity.FromHandle(obj.Handle));
                }
            }
            return result;
        }

        private static bool isPlanning(string pFileName)
        {
            using (StreamReader reader = new StreamReader(pFileName))
            {
                string head = reader.ReadLine();
                return head != null && head.StartsWith("PELVITOR-ENGINE", StringComparison.Ordinal);
            }
        }

        /// <summary>
        /// Returns the selected entities in selection order.
        /// </summary>
        public IList<DbEntity> GetSelection()
        {
            List<DbEntity> result = new List<DbEntity>();
            foreach (EngineObject obj in Engine.Selection)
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
        /// Makes the given entities the selection; null or invalid entities are left out, and null
        /// clears the selection.
        /// </summary>
        public void SetSelection(IEnumerable<DbEntity> pSelection)
        {
            List<ulong> handles = new List<ulong>();
            if (pSelection != null)
            {
                foreach (DbEntity entity in pSelection)
                {
                    if (entity != null && entity.Valid)
                    {
                        handles.Add(entity.Handle);
                    }
                }
            }
            Engine.SetSelection(handles);
        }

        /// <summary>
        /// Removes what no entity uses and returns how many items were removed: with Layers the
        /// layers (except "0") no entity lies on, with General the blocks no block reference names.
        /// </summary>
        public uint Purge(DocumentPurgeFlags pFlags)
        {
            uint count = 0;
            List<EngineObject> entities = Engine.All("entity");
            if ((pFlags & DocumentPurgeFlags.Layers) != 0)
            {
                HashSet<string> used = new HashSet<string>(entities.Select(o => o.Layer));
                foreach (EngineObject layer in Engine.All("layer"))
                {
                    if (layer.Name != "0" && !used.Contains(layer.Name))
                    {
                        Engine.Erase(layer);
                        count++;
                    }
                }
            }
            if ((pFlags & DocumentPurgeFlags.General) != 0)
            {
                HashSet<string> used = new HashSet<string>(entities.Select(o => o.Get("Block")).Where(b => b != null));
                foreach (EngineObject block in Engine.All("block"))
                {
                    if (block.Name != Engine.ModelSpace && !used.Contains(block.Name))
                    {
                        foreach (EngineObject entity in Engine.Entities(block.Name))
                        {
                            Engine.Erase(entity);
                        }
                        Engine.Erase(block);
                        count++;
                    }
                }
            }
            if (count > 0)
            {
                Engine.Modified = true;
            }
            return count;
        }

        /// <summary>
        /// Checks every entity: one owned by a block that does not exist is an error fixed by
        /// erasing it, one on a layer that does not exist is an error fixed by moving it to "0".
        /// </summary>
        public void Audit(out uint pNumErrors, out uint pNumFixed)
        {
            pNumErrors = 0;
            pNumFixed = 0;
            HashSet<string> blocks = new HashSet<string>(Engine.All("block").Select(o => o.Name));
            blocks.Add(Engine.ModelSpace);
            HashSet<string> layers = new HashSet<string>(Engine.All("layer").Select(o => o.Name));
            layers.Add("0");
            foreach (EngineObject entity in Engine.All("entity"))
            {
                if (!blocks.Contains(entity.Block))
                {
                    pNumErrors++;
                    Engine.Erase(entity);
                    UnregisterEntity(entity.Handle);
                    pNumFixed++;
                }
                else if (!layers.Contains(entity.Layer))
                {
                    pNumErrors++;
                    entity.Layer = "0";
                    Engine.NotifyModified(entity);
                    pNumFixed++;
                }
            }
        }
    }
}
