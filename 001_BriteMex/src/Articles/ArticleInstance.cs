/*
 * Provides the article instance state shared by the subclasses, plus three static events that fire
 * for any instance. Handlers are kept in static delegate fields, so a subscriber hears about every
 * instance, not just one. The raise_ methods are internal and invoke the current handler chain
 * with the sender and arguments they receive.
 */
using pelvitor;
using pelvitor.plugin;
using pelvitor.pelvitor2xb;

namespace BriteMex.Articles
{
    public partial class ArticleInstance
    {
        private protected unsafe PluginArticleUtil* mArticleUtil;
        private protected Drawable mMainDrawable;
        private protected IBasket mBasket;

        /// <summary>
        /// Null when the instance is not valid or has no selected entity; otherwise the property
        /// provider of the selected entity.
        /// </summary>
        public PropertyProvider Properties
        {
            get
            {
                if (!Valid)
                    return null;
                DbEntity selectedEntity = this.SelectedEntity;
                if (selectedEntity == null)
                    return null;
                return selectedEntity.GetPropertyProvider();
            }
        }

        static bool sEventsEnabled = false;
        static System.EventHandler sAnyInstanceOpenedHandler;
        public static event System.EventHandler AnyInstanceOpened
        {
            add
            {
                // Every subscription also calls EnableEvents, even when handlers are already
                // attached; removing a handler calls nothing to disable them again.
                sAnyInstanceOpenedHandler = System.Delegate.Combine(sAnyInstanceOpenedHandler, value) as System.EventHandler;
                EnableEvents();
            }
            remove
            {
                sAnyInstanceOpenedHandler = System.Delegate.Remove(sAnyInstanceOpenedHandler, value) as System.EventHandler;
            }
        }
        /// <summary>
        /// Does nothing when no handler is attached; pSender and pArgs are passed on unchanged.
        /// </summary>
        internal static void raise_AnyInstanceOpened(object pSender, System.EventArgs pArgs)
        {
            if (sAnyInstanceOpenedHandler != null)
                sAnyInstanceOpenedHandler.Invoke(pSender, pArgs);
        }

        static System.EventHandler sAnyInstanceClosingHandler;
        public static event System.EventHandler AnyInstanceClosing
        {
            add
            {
                sAnyInstanceClosingHandler = System.Delegate.Combine(sAnyInstanceClosingHandler, value) as System.EventHandler;
                EnableEvents();
            }
            remove
            {
                sAnyInstanceClosingHandler = System.Delegate.Remove(sAnyInstanceClosingHandler, value) as System.EventHandler;
            }
        }
        /// <summary>
        /// Same pattern as raise_AnyInstanceOpened, using the closing handler chain.
        /// </summary>
        internal static void raise_AnyInstanceClosing(object pSender, System.EventArgs pArgs)
        {
            if (sAnyInstanceClosingHandler != null)
                sAnyInstanceClosingHandler.Invoke(pSender, pArgs);
        }

        static System.EventHandler sAnyInstanceClosedHandler;
        public static event System.EventHandler AnyInstanceClosed
        {
            add
            {
                sAnyInstanceClosedHandler = System.Delegate.Combine(sAnyInstanceClosedHandler, value) as System.EventHandler;
                EnableEvents();
            }
            remove
            {
                sAnyInstanceClosedHandler = System.Delegate.Remove(sAnyInstanceClosedHandler, value) as System.EventHandler;
            }
        }
        /// <summary>
        /// Same pattern, using the closed handler chain.
        /// </summary>
        internal static void raise_AnyInstanceClosed(object pSender, System.EventArgs pArgs)
        {
            if (sAnyInstanceClosedHandler != null)
                sAnyInstanceClosedHandler.Invoke(pSender, pArgs);
        }
    }
}
