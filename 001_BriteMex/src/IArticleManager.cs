/*
 * Gives plugin code access to articles: it looks entities up by string id or numeric handle, wraps
 * them as IArticleEntity, and raises events when articles are inserted or need default OFML
 * property values. The folder manager, project settings and native article util are created on
 * first request and cached in fields, and project settings are built on the cached article util.
 * Adding a handler to either event also calls EnableArticleEventListener or EnableOfmlCallbacks,
 * while removing one only detaches the delegate. Basket generation flags are translated to native
 * bit values.
 */
using System;
using System.Collections.Generic;
using pelvitor;
using pelvitor.plugin;
using BriteMex.Articles;

namespace BriteMex
{
    public sealed unsafe partial class IArticleManager
    {
        private Plugin mPlugin;
        private PluginArticleUtil* mArticleUtil = null;
        private ArticleEventListener* mArticleEventListener = null;
        private pelvitor.pelvitor2xb.IOfmlCallbacks* mOfmlCallbacks = null;
        private EventHandler<ArticleInsertedEventArgs> mArticleInsertedHandler;
        private AssignDefaultPropValuesHandler mAssignDefaultPropValuesHandler;
        private IFolderManager mFolderManager;
        private IProjectSettings mProjectSettings;

        internal IArticleManager(Plugin pPlugin)
        {
            this.mPlugin = pPlugin;
        }

        public IArticleEntity GetArticleEntity(String pEntityId)
        {
            // Null or empty ids return null without a lookup, and an entity that
            // ArticleEntity.FromEntity does not turn into an article also yields null.
            if (string.IsNullOrEmpty(pEntityId)) return null;
            var impl = ArticleEntity.FromEntity(DbEntity.FromId(pEntityId));
            if (impl == null) return null;
            return new IArticleEntity(impl);
        }

        public IArticleEntity InsertArticle(String pManufacturerId, String pSeriesId, String pBaseArticleNumber, String pVariantCode, bool pKeepInstanced)
        {
            return InsertArticle(pManufacturerId, pSeriesId, pBaseArticleNumber, pVariantCode, pKeepInstanced, ArticleGeometryMode.Undefined);
        }

        public event EventHandler<ArticleInsertedEventArgs> ArticleInserted
        {
            add { mArticleInsertedHandler = (EventHandler<ArticleInsertedEventArgs>)Delegate.Combine(mArticleInsertedHandler, value); EnableArticleEventListener(); }
            remove { mArticleInsertedHandler = (EventHandler<ArticleInsertedEventArgs>)Delegate.Remove(mArticleInsertedHandler, value); }
        }

        private void raise_ArticleInserted(Object pSender, ArticleInsertedEventArgs pArgs)
        {
            if (mArticleInsertedHandler != null) mArticleInsertedHandler(pSender, pArgs);
        }

        public event AssignDefaultPropValuesHandler AssignDefaultPropValues
        {
            add { mAssignDefaultPropValuesHandler = (AssignDefaultPropValuesHandler)Delegate.Combine(mAssignDefaultPropValuesHandler, value); EnableOfmlCallbacks(); }
            remove { mAssignDefaultPropValuesHandler = (AssignDefaultPropValuesHandler)Delegate.Remove(mAssignDefaultPropValuesHandler, value); }
        }

        /// <returns>
        ///   true: New property values have been assigned to the object.
        ///   false: The OFML properties of the object have not been changed. 
        /// </returns>
        internal bool raise_AssignDefaultPropValues(Articles.OfmlObject pObject)
        {
            // Every handler runs even after one returns true, because the non-short-circuit |=
            // evaluates each call. For handlers returning false, true and false, all three run and
            // the result is true. An exception in a handler stops the loop and propagates.
            if (mAssignDefaultPropValuesHandler == null) return false;

            bool result = false;
            Delegate[] invocations = mAssignDefaultPropValuesHandler.GetInvocationList();
            for (int i = 0; i < invocations.Length; i++)
            {
                result |= ((AssignDefaultPropValuesHandler)invocations[i])(pObject);
            }
            return result;
        }

        public IFolderManager GetFolderManager()
        {
            if (mFolderManager == null) mFolderManager = new IFolderManager();
            return mFolderManager;
        }

        public IProjectSettings GetProjectSettings()
        {
            if (mProjectSettings == null) mProjectSettings = new IProjectSettings(new Articles.ProjectSettings(getArticleUtil()));
            return mProjectSettings;
        }

        internal PluginArticleUtil* getArticleUtil()
        {
            // Fetched from Module1 on first use and cached. A null result is not kept, so the next
            // call asks again.
            if (mArticleUtil == null) mArticleUtil = Module1.GetPluginArticleUtil();
            GC.KeepAlive(this);
            return mArticleUtil;
        }

        internal void HandleArticleInserted(UInt64 pEntityId)
        {
            // Insert notifications arrive with a numeric handle. The event is raised only if that
            // entity is an article, with this manager as sender.
            var impl = ArticleEntity.FromEntity(DbEntity.FromHandle(pEntityId));
            if (impl != null) raise_ArticleInserted(this, new ArticleInsertedEventArgs(impl));
        }

        /// <summary>
        /// Maps each managed flag to a fixed native bit: SelectionOnly 1, Summarize 2, DirectMode
        /// 4, SplitComposites 16, IgnoreEmptyFolders 32, OnlyQuantitiesGreaterZero 64, WithContent
        /// 128. Example: SelectionOnly | SplitComposites gives 1 | 16 = 17.
        /// </summary>
        private int getBasketFlags(BasketGenerationFlags pFlags)
        {
            int result = 0;
            result = (pFlags & BasketGenerationFlags.SelectionOnly) != 0 ? 1 : 0;
            if ((pFlags & BasketGenerationFlags.Summarize) != 0) result |= 2;
            if ((pFlags & BasketGenerationFlags.DirectMode) != 0) result |= 4;
            if ((pFlags & BasketGenerationFlags.SplitComposites) != 0) result |= 16;
            if ((pFlags & BasketGenerationFlags.IgnoreEmptyFolders) != 0) result |= 32;
            if ((pFlags & BasketGenerationFlags.OnlyQuantitiesGreaterZero) != 0) result |= 64;
            if ((pFlags & BasketGenerationFlags.WithContent) != 0) result |= 128;
            return result;
        }
    }
}
