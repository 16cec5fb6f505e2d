// The rest of src/IBasket.2.cs: members that src/IBasket.cs holds in fuller form; out of the build (see README).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using brametra.eai.basket;
using pelvitor;
using pelvitor.plugin;
using BriteMex.Internal;

namespace BriteMex {
    /// <summary>
    /// The wrapper class containing a basket of articles.
    /// </summary>
    public sealed partial class IBasket: IDisposable {

        /// <summary>
        /// Owns a native XString holding the temporary image directory path. CleanUp deletes the
        /// directory and frees the string, after which getPath returns null.
        /// </summary>
        private class TmpImgCache: BriteMex.Internal.IPluginCleanUpHandler {

            private unsafe XString* mPath;

            /// <summary>
            /// Constructor.
            /// </summary>
            public unsafe TmpImgCache(sbyte* pPath) {

                // Allocates the string storage by hand so the XString can be constructed in place.
                // The same size must be passed to OperatorDelete when the storage is freed.
                XString* text = (XString*)NativeMethods.OperatorNew(32ul);
                bool constructed = false;
                XString* result;
                try {
                    // A failed allocation leaves mPath null, which CleanUp and getPath then treat
                    // as having no directory.
                    if (text != null) {
                        result = NativeMethods.ConstructXString(text, pPath);
                    }
                    else {
                        result = null;
                    }
                    // The flag is set only after construction returns. If ConstructXString throws,
                    // the finally block frees the raw allocation instead of leaking it.
                    constructed = true;
                }
                finally {
                    if (!constructed) {
                        NativeMethods.OperatorDelete((void*)text, 32ul);
                    }
                }
                mPath = result;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Removes the directory for temporary images.
            /// </summary>
            public virtual unsafe void CleanUp() {

                XString* path = mPath;
                if (path != null) {
                    // The directory is deleted before the path string is destroyed, because
                    // DeleteDirectory reads that string.
                    NativeMethods.DeleteDirectory(path, true);
                    XString* path2 = mPath;
                    if (path2 != null) {
                        NativeMethods.DestructXString(path2);
                        NativeMethods.OperatorDelete((void*)path2, 32ul);
                    }
                    // Clearing mPath turns any further CleanUp call into a no-op.
                    mPath = null;
                }
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Getting the directory for temporary images.
            /// </summary>
            public unsafe XString* getPath() {
                return mPath;
            }
        }

        private IBasketItem mRootFolder;

        private IBasketCalculation mCalculation;

        private ReadOnlyCollection<string> mAvailableLanguages;

        private Plugin mPlugin;

        private TmpImgCache mTempImgCache;

        /// <summary>
        /// Maps item ids to items that have already been created. addItemToCache uses Add, so
        /// adding a duplicate id throws ArgumentException.
        /// </summary>
        private Dictionary<string, IBasketItem> mBasketItemCache;

        private TextManagerHandle mArticleTextManager;

        private FileSystemCacheHandle mFileSystemCache;

        private BasketViewHandle mBasketView;

        private unsafe PluginArticleUtil* mArticleUtil;

        /// <summary>
        /// Set by createBasket and reset by every getItemForConfig call.
        /// </summary>
        private BasketGenerationFlags mFlags;

        private bool mConfigMode;

        // (createBasket stays in src/IBasket.2.cs)

        internal static IBasket createBasketForConfig(Plugin pPlugin, List<string> pLanguages) {

            // Config mode needs at least one language; a null or empty list yields null and no
            // basket is created.
            if (pLanguages != null && pLanguages.Count != 0) {
                IBasket basket = new IBasket(pPlugin);
                basket.mConfigMode = true;
                // AsReadOnly wraps the list rather than copying it, so later changes to pLanguages
                // show through AvailableLanguages.
                basket.mAvailableLanguages = pLanguages.AsReadOnly();
                return basket;
            }
            return null;
        }

        private void ReleaseTempImgCache() {
            TmpImgCache tempImgCache = mTempImgCache;
            if (tempImgCache != null) {
                // CleanUp runs before unregistering, so the directory is still deleted when
                // mPlugin is null.
                tempImgCache.CleanUp();
                Plugin plugin = mPlugin;
                if (plugin != null) {
                    plugin.unregisterCleanUpHandler(mTempImgCache);
                }
                // Setting the field to null makes repeated disposal skip the cleanup.
                mTempImgCache = null;
            }
        }

        private void Destroy() {
            ReleaseTempImgCache();
        }

        internal unsafe IBasketItem getItemForConfig(brametra.eai.basket.IBasketItem* pItem, [MarshalAs(UnmanagedType.U1)] bool pPrepareImages) {

            IBasketItem result;
            if (pItem != null) {
                // Flags are reset on every call. A call without pPrepareImages therefore turns off
                // image preparation that an earlier call had set. With pPrepareImages, both image
                // flags and the temporary cache are in place before createItem runs.
                mFlags = 0;
                if (pPrepareImages) {
                    mFlags = BasketGenerationFlags.PrepareCatalogImages | BasketGenerationFlags.PrepareGeneratedImages;
                    createTmpImgCache();
                }
                result = IBasketItem.createItem(this, pItem, null);
            }
            else {
                result = null;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool isInConfigMode() {
            return mConfigMode;
        }

        /// <summary>
        /// Getting the root folder of the article basket.
        /// </summary>
        public IBasketItem RootFolder {
            get {
                return mRootFolder;
            }
        }

        /// <summary>
        /// Getting the calculation of the basket.
        /// </summary>
        public IBasketCalculation Calculation {
            get {
                return mCalculation;
            }
        }

        /// <summary>
        /// Getting the list of language for which the basket can provide texts.
        /// </summary>
        public ReadOnlyCollection<string> AvailableLanguages {
            get {
                return mAvailableLanguages;
            }
        }

        internal unsafe ITextManager2* getArticleTextManager() {
            return mArticleTextManager;
        }

        internal BasketGenerationFlags getFlags() {
            return mFlags;
        }

        internal IBasketItem getCachedItem(string pId) {
            IBasketItem result = null;
            // A null pId makes the Dictionary throw ArgumentNullException; a missing id returns
            // null.
            if (mBasketItemCache.TryGetValue(pId, out result)) {
                return result;
            }
            return null;
        }

        internal void addItemToCache(string pId, IBasketItem pItem) {
            // Null ids or null items are skipped without any error.
            if (pId != null && pItem != null) {
                mBasketItemCache.Add(pId, pItem);
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing) {
            // Both paths delete the temporary directory and unregister the cache.
            if (pDisposing) {
                ReleaseTempImgCache();
            }
            else {
                ReleaseTempImgCache();
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
