/*
 * Exposes a document's drawing tables (blocks, cameras, dimension styles, layers, lights,
 * materials) and routes document notifications to .NET. Layer changes become LayersChanged events,
 * and open-block changes walk a static registry of entity wrappers keyed by ulong handle. That
 * registry is shared by all instances: entries are looked up by handle, and clearing it calls
 * Invalidate on each wrapper before removing it. The internal Handle methods are the entry points
 * that feed these events and the registry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BriteMex.Internal;

namespace BriteMex
{
    public sealed partial class DocumentManager : IDisposable
    {
        /// <summary>
        /// Backing delegate for LayersChanged, which HandleLayersChanged reads directly rather than
        /// through raise_LayersChanged.
        /// </summary>
        private System.EventHandler<LayersChangedEventArgs>
            LayersChangedCore;

        public event EventHandler<LayersChangedEventArgs> LayersChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // cannot lose a delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => this.LayersChangedCore =
                (EventHandler<LayersChangedEventArgs>)
                Delegate.Combine(this.LayersChangedCore, value);
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove => this.LayersChangedCore =
                (EventHandler<LayersChangedEventArgs>)
                Delegate.Remove(this.LayersChangedCore, value);
        }

        [SpecialName]
        protected void raise_LayersChanged(object value0, LayersChangedEventArgs value1)
        {
            EventHandler<LayersChangedEventArgs> handler = this.LayersChangedCore;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Static, so there is one registry of entity wrappers for every DocumentManager instance,
        /// keyed by ulong handle.
        /// </summary>
        private static Dictionary<ulong, DbEntity> sEntityDict;

        static DocumentManager()
        {
            sEntityDict = new Dictionary<ulong, DbEntity>();
        }

        /// <summary>
        /// Through Dictionary.TryGetValue, returns false and sets pEntity to null when the handle
        /// is not registered.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool TryGetEntity(ulong pHandle, ref DbEntity pEntity)
        {
            return sEntityDict.TryGetValue(pHandle, out pEntity);
        }

        /// <summary>
        /// Every registered wrapper gets Invalidate called before the dictionary is emptied, so
        /// none drops out of the registry without it.
        /// </summary>
        internal static void ClearEntities()
        {
            foreach (KeyValuePair<ulong, DbEntity> entry in sEntityDict)
            {
                entry.Value.Invalidate();
            }
            sEntityDict.Clear();
        }
        private IAppManager mAppManager;

        public BlockManager Blocks
        {
            get { return this.mBlockManager; }
        }

        public CameraManager Cameras
        {
            get { return this.mCameraManager; }
        }

        public DimensionStyleManager DimStyles
        {
            get { return this.mDimStyleManager; }
        }

        public LayerManager Layers
        {
            get { return this.mLayerManager; }
        }

        public LightManager Lights
        {
            get { return this.mLightManager; }
        }

        public MaterialManager Materials
        {
            get { return this.mMaterialManager; }
        }
        private BlockManager mBlockManager;
        private CameraManager mCameraManager;
        private DimensionStyleManager mDimStyleManager;
        private LayerManager mLayerManager;
        private LightManager mLightManager;
        private MaterialManager mMaterialManager;
        private IPluginUtils mUtils;

        /// <summary>
        /// Reads through to the block manager each time; nothing is cached here.
        /// </summary>
        public Block ModelSpace
        {
            get { return this.mBlockManager.GetModelspaceBlock(); }
        }
        /// <summary>
        /// Created lazily on first read and then reused, with the field holding the
        /// IDocumentSummery subclass.
        /// </summary>
        public DocumentSummary Summary
        {
            get
            {
                if (this.mDocumentSummary == null)
                {
                    this.mDocumentSummary = new IDocumentSummery();
                }
                return this.mDocumentSummary;
            }
        }
        private IDocumentSummery mDocumentSummary;

        /// <summary>
        /// Each read returns a new DbDictionary, so two reads give two distinct objects.
        /// </summary>
        public DbDictionary CustomData
        {
            get
            {
                return new DbDictionary();
            }
        }

        /// <summary>
        /// Unlike LayersChanged, add and remove here are not synchronized.
        /// </summary>
        public event EventHandler<GeometryUpdateEventArgs> GeometryUpdated
        {
            add => this.mGeometryUpdatedHandler = (EventHandler<GeometryUpdateEventArgs>)
                Delegate.Combine(this.mGeometryUpdatedHandler, value);
            remove => this.mGeometryUpdatedHandler = (EventHandler<GeometryUpdateEventArgs>)
                Delegate.Remove(this.mGeometryUpdatedHandler, value);
        }

        [SpecialName]
        internal void raise_GeometryUpdated(object pSender, GeometryUpdateEventArgs pArgs)
        {
            EventHandler<GeometryUpdateEventArgs> handler = this.mGeometryUpdatedHandler;
            if (handler != null)
            {
                handler(pSender, pArgs);
            }
        }
        private System.EventHandler<GeometryUpdateEventArgs> mGeometryUpdatedHandler;

        /// <summary>
        /// Forwards only to the material manager, and does nothing while that is null.
        /// </summary>
        internal void HandleDocumentChanged()
        {
            var materialManager = this.mMaterialManager;
            if ((object)materialManager != null)
            {
                materialManager.HandleDocumentChanged();
            }
        }

        /// <summary>
        /// Makes two passes, each over a snapshot copy of the registry, so the loop stays valid if
        /// a wrapper's handler adds or removes registry entries.
        /// </summary>
        internal void HandleOpenBlockChanged()
        {
            DbBlockReference currentInsert = null;

            foreach (KeyValuePair<ulong, DbEntity> entry in new Dictionary<ulong, DbEntity>(sEntityDict))
            {
                DbBlockReference blockRef = entry.Value as DbBlockReference;
                if (blockRef != null)
                {
                    blockRef.HandleOpenBlockChanged();
                    // If several references report an open block, the last one enumerated wins. If
                    // none does, the second pass is skipped.
                    if (blockRef.IsBlockOpen)
                    {
                        currentInsert = blockRef;
                    }
                }
            }

            if (currentInsert != null)
            {
                string currentBlock = currentInsert.Block;

                // Turns on the reactor of every registered entity whose OwningBlock equals the
                // open reference's Block under ordinal string comparison, so Block "Door" enables
                // entities owned by "Door" and no others.
                foreach (KeyValuePair<ulong, DbEntity> entry in new Dictionary<ulong, DbEntity>(sEntityDict))
                {
                    if (entry.Value.OwningBlock == currentBlock)
                    {
                        entry.Value.EnableReactor();
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the name in a new Layer (a null name gives a null Layer) and raises LayersChanged
        /// with this manager as sender, passing pLayersListChanged through unchanged.
        /// </summary>
        internal void HandleLayersChanged(string pLayerName, [MarshalAs(UnmanagedType.U1)] bool pLayersListChanged)
        {
            EventHandler<LayersChangedEventArgs> handler;
            Layer layer;
            if (pLayerName != null)
            {
                layer = new Layer(pLayerName);
            }
            else
            {
                layer = null;
            }
            var args = new LayersChangedEventArgs(pLayersListChanged, layer);
            handler = this.LayersChangedCore;
            if (handler != null)
            {
                handler(this, args);
            }
        }
        private unsafe pelvitor.mdl.IDocumentReactor* mDocReactor;
        private readonly DocumentEventListener mDocEventListener;

        public void Refresh()
        {
        }

        /// <summary>
        /// Only the explicit path disposes the event listener, and the finalizer path does nothing
        /// here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
        {
            if (pDisposing)
            {
                this.mDocEventListener.Dispose();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
