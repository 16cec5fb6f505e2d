/*
 * Represents the order basket of a drawing and serves the item objects built from it. A basket
 * made by createBasketForConfig is in config mode with a fixed language list. getItemForConfig
 * then sets the generation flags, optionally creates a temporary image folder, and builds an item
 * through IBasketItem.createItem; built items can be stored and found again by id through
 * addItemToCache and getCachedItem. When model flags are requested, cacheModelFlags scans the
 * drawing's block references into three maps keyed by basket id. isModel, getFolderId,
 * getEntityName, getEntityUrl and getParentFolderPath read those maps. Dispose, like destroy,
 * removes the temporary image folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using pelvitor;
using pelvitor.plugin;
using BriteMex.Articles;
using BriteMex.Internal;

namespace BriteMex
{
    public sealed partial class IBasket : System.IDisposable
    {
        /// <summary>
        /// Internal so other types in the assembly can set it; public callers read it only through
        /// IsIncomplete.
        /// </summary>
        internal bool mIncomplete;
        ReadOnlyCollection<string> mAvailableLanguages;
        IBasketItem mRootFolder;
        Plugin mPlugin;
        IBasketCalculation mCalculation;
        TmpImgCache mTempImgCache;
        /// <summary>
        /// Item objects keyed by id; addItemToCache writes to it and getCachedItem reads from it.
        /// </summary>
        Dictionary<string, IBasketItem> mBasketItemCache;
        /// <summary>
        /// These three maps stay null until cacheModelFlags fills them, and every lookup below
        /// treats a null map as "not found".
        /// </summary>
        Dictionary<string, bool> mModelFlags;
        Dictionary<string, string> mFolderIds;
        Dictionary<string, string> mEntityIds;
        IFolderManager mFolderManager;
        ArticleTextManager mArticleTextManager;
        FileSystemCache mFileSystemCache;
        BasketView mBasketView;
        unsafe PluginArticleUtil* mArticleUtil;
        /// <summary>
        /// Replaced on each getItemForConfig call and read through getFlags; cacheModelFlags only
        /// scans when the Models bit is set here.
        /// </summary>
        BasketGenerationFlags mFlags;
        bool mConfigMode;

        /// <summary>
        /// Returns null for a null or empty language list, so callers must check the result.
        /// AsReadOnly wraps the list without copying it, so later changes to pLanguages show
        /// through AvailableLanguages.
        /// </summary>
        internal static IBasket createBasketForConfig(Plugin pPlugin, List<string> pLanguages)
        {
            if ((pLanguages != null) && (pLanguages.Count != 0))
            {
                IBasket basket = new IBasket(pPlugin);
                basket.mConfigMode = true;
                basket.mAvailableLanguages = pLanguages.AsReadOnly();
                return (basket);
            }
            return (null);
        }

        /// <summary>
        /// Clears the field at the end, so once the cache is released a later call does nothing;
        /// both Dispose and destroy rely on this.
        /// </summary>
        private void releaseTmpImgCache()
        {
            Plugin plugin_;
            var mTempImgCache_ = mTempImgCache;
            if (mTempImgCache_ != null)
            {
                // Removes the folder and frees its path, then drops the plugin's registration of
                // the handler.
                mTempImgCache_.CleanUp();
                plugin_ = mPlugin;
                if (plugin_ != null)
                    plugin_.unregisterCleanUpHandler(mTempImgCache);
                mTempImgCache = null;
            }
        }

        private void destroy()
        {
            this.releaseTmpImgCache();
        }

        /// <summary>
        /// A null native item gives null and leaves mFlags untouched; otherwise the flags from the
        /// previous call are replaced, not merged.
        /// </summary>
        internal unsafe IBasketItem getItemForConfig(brametra.eai.basket.IBasketItem* pItem, bool pPrepareImages)
        {
            if (pItem == null)
            {
                return null;
            }
            else
            {
                this.mFlags = BasketGenerationFlags.None;
                if (pPrepareImages)
                {
                    // Image preparation always requests both catalog and generated images, and the
                    // temporary image folder is created before any item is built.
                    this.mFlags = ((BasketGenerationFlags.PrepareCatalogImages | BasketGenerationFlags.PrepareGeneratedImages));
                    createTmpImgCache();
                }
                return IBasketItem.createItem(this, pItem, null);
            }
        }

        internal bool isInConfigMode() { return mConfigMode; }
        internal Plugin getPlugin() { return mPlugin; }

        public IBasketItem RootFolder { get { return mRootFolder; } }

        public IBasketCalculation Calculation { get { return mCalculation; } }

        public ReadOnlyCollection<string> AvailableLanguages { get { return mAvailableLanguages; } }

        public bool IsIncomplete { get { return mIncomplete; } }

        internal unsafe brametra.eai.basket.ITextManager2* getArticleTextManager() { return mArticleTextManager.op_Implicit(); }

        internal BasketGenerationFlags getFlags() { return mFlags; }

        /// <summary>
        /// True only when the map exists, holds the id and the stored flag is true; a missing entry
        /// and a false entry both give false. When the map exists, a null pBasketId throws from
        /// TryGetValue.
        /// </summary>
        internal bool isModel(string pBasketId)
        {
            int tmpResult;
            Dictionary<string, bool> list_ = mModelFlags;
            bool flag = false;
            if (((list_ != null) && list_.TryGetValue(pBasketId, out flag)) && flag)
            {
                tmpResult = 1;
            }
            else
            {
                tmpResult = 0;
            }
            return tmpResult != 0;
        }

        internal string getFolderId(string pBasketId)
        {
            string id;
            var list_ = mFolderIds;
            if (((list_ != null) && list_.TryGetValue(pBasketId, out id)))
            {
                return id;
            }
            return null;
        }

        /// <summary>
        /// Resolves the stored entity id to a drawing entity and then to an article entity. A
        /// missing map, an unknown basket id, or an entity that ArticleEntity.FromEntity rejects
        /// all give null.
        /// </summary>
        internal string getEntityName(string pBasketId)
        {
            string id;
            Dictionary<string, string> list = mEntityIds;
            if (list == null)
            {
                return null;
            }
            else if (!list.TryGetValue(pBasketId, out id))
            {
                return null;
            }
            else
            {
                var entity = ArticleEntity.FromEntity(DbEntity.FromId(id));
                if (entity == null)
                {
                    return null;
                }
                else
                {
                    return entity.Entity.Name;
                }
            }
        }

        /// <summary>
        /// Uses the same lookup chain as getEntityName but returns the name of the entity's link.
        /// </summary>
        internal string getEntityUrl(string pBasketId)
        {
            string id;
            Dictionary<string, string> list = mEntityIds;
            if (list == null)
            {
                return null;
            }
            else if (!list.TryGetValue(pBasketId, out id))
            {
                return null;
            }
            else
            {
                var entity = ArticleEntity.FromEntity(DbEntity.FromId(id));
                if (entity == null)
                {
                    return null;
                }
                else
                {
                    var link = entity.Entity.Link;
                    return link.Name;
                }
            }
        }

        /// <summary>
        /// Builds a backslash-separated path of folder labels from the root down. For a folder it
        /// starts at that folder's parent; for a model it starts at the folder recorded for it in
        /// mFolderIds. Example: folders A, B and C nested in that order give A\B\C for a model in
        /// C, and A\B for folder C itself. A model without a folder id gives null, while a folder
        /// without a parent gives an empty string.
        /// </summary>
        internal string getParentFolderPath(string pBasketId, bool pIsFolder)
        {
            System.Collections.Generic.List<string> list;
            string id;
            if (mFolderManager == null)
            {
                // Created on the first path request and reused for every later one.
                mFolderManager = new IFolderManager();
            }
            IFMItem parent = null;
            if (pIsFolder)
            {
                var item = mFolderManager.GetItem(pBasketId);
                if (item != null)
                {
                    parent = item.GetParent();
                }
            }
            else
            {
                id = this.getFolderId(pBasketId);
                if (System.String.IsNullOrEmpty(id))
                {
                    return null;
                }
                parent = mFolderManager.GetItem(id);
            }
            list = new System.Collections.Generic.List<string>();
            if (parent != null)
            {
                // Labels are collected from the start folder upward, so the list is reversed
                // before it is joined.
                do
                {
                    list.Add(parent.Label);
                    parent = parent.GetParent();
                }
                while (parent != null);
            }
            list.Reverse();
            return System.String.Join("\\", list);
        }

        internal IBasketItem getCachedItem(string pId)
        {
            IBasketItem item = null;
            if (mBasketItemCache.TryGetValue(pId, out item))
            {
                return item;
            }
            return null;
        }

        /// <summary>
        /// Null ids and null items are ignored. Dictionary.Add throws when the id is already
        /// present, so each id can be added only once.
        /// </summary>
        internal void addItemToCache(string pId, IBasketItem pItem)
        {
            if ((pId != null) && (pItem != null))
            {
                mBasketItemCache.Add(pId, pItem);
            }
        }

        /// <summary>
        /// Rebuilds all three maps from scratch by passing each block reference in model space to
        /// Module1.collectModelInfo, which replaces any earlier contents. Without the Models flag
        /// the maps keep whatever they held before.
        /// </summary>
        private void cacheModelFlags()
        {
            if ((mFlags & BasketGenerationFlags.Models) != 0)
            {
                mModelFlags = new Dictionary<string, bool>();
                mFolderIds = new Dictionary<string, string>();
                mEntityIds = new Dictionary<string, string>();
                using (var entities = mPlugin.Document.ModelSpace.GetEntities<DbBlockReference>().GetEnumerator())
                {
                    while (entities.MoveNext())
                    {
                        var entity = entities.Current;
                        var modelFlags_ = mModelFlags;
                        var folderIds_ = mFolderIds;
                        var entityIds_ = mEntityIds;
                        var basket_ = ArticleEntity.FromEntity(entity);
                        Module1.collectModelInfo(basket_, modelFlags_, folderIds_, entityIds_);
                    }
                }
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// pDisposing is not consulted, so the temporary image folder is released on every call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose(bool pDisposing)
        {
            this.releaseTmpImgCache();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize tells the runtime not to run a finalizer for this already released
            // basket.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Owns a native path string for the temporary image folder. As a cleanup handler, its
        /// CleanUp deletes that folder and frees the string.
        /// </summary>
        class TmpImgCache : IPluginCleanUpHandler
        {
            unsafe XString* mPath;

            public unsafe TmpImgCache(sbyte* pPath)
            {
                // Allocates 32 bytes for the native string; the same size is passed to
                // Module1.delete whenever this block is freed.
                XString* newInst = (XString*)Module1.@new(32UL);
                bool FnMgr_Done = false;
                XString* inst = null;
                try
                {
                    if (newInst != null)
                    {
                        inst = Module1.constructXString(newInst, pPath);
                    }
                    // Reached only when construction did not throw; otherwise the finally block
                    // frees the raw allocation so it does not leak.
                    FnMgr_Done = true;
                }
                finally
                {
                    if (!FnMgr_Done)
                        Module1.delete(newInst, 32UL);
                }
                // Stays null if the allocation returned null, and CleanUp and getPath then see no
                // folder.
                mPath = inst;
                System.GC.KeepAlive(this);
            }

            public virtual unsafe void CleanUp()
            {
                XString* pathToFree;
                var mPath_ = mPath;
                if (mPath_ != null)
                {
                    // The folder is deleted before the path string is freed, because the deletion
                    // needs the path.
                    Module1.removeDirectory(mPath_, true);
                    pathToFree = mPath;
                    if (pathToFree != null)
                    {
                        Module1.destroyXString(pathToFree);
                        Module1.delete(pathToFree, 32UL);
                    }
                    // Cleared so that a second CleanUp call does nothing.
                    mPath = null;
                }
                System.GC.KeepAlive(this);
            }

            public unsafe XString* getPath() { return mPath; }
        }
    }
}
