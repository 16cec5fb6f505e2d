// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Article.cs.

// The built copy: src/Articles/BriteMex.cs:339-423
namespace BriteMex {
    public partial class IArticleInstance
    {
        private protected ArticleInstance mImpl;
        private protected unsafe PluginArticleUtil* mArticleUtil;
        private protected Drawable mMainDrawable;
        private protected IBasket mBasket;

        /// <summary>
        /// Returns null when no implementation can be created; any type other than the two known
        /// subclasses gets the plain IArticleInstance wrapper.
        /// </summary>
        internal static unsafe IArticleInstance Create(Plugin pPlugin, IEdwgDrawable* pMainDrawable, List<string> pLanguages)
        {
            var inst = ArticleInstance.Create(pMainDrawable, pLanguages);
            if (inst == null)
            {
                return null;
            }
            if (inst is OfmlArticleInstance)
            {
                return new IOfmlArticleInstance(pPlugin, pMainDrawable, pLanguages, inst);
            }
            if (inst is UserArticleInstance)
            {
                return new IUserArticleInstance(pPlugin, pMainDrawable, pLanguages, inst);
            }
            return new IArticleInstance(pPlugin, pMainDrawable, pLanguages, inst);
        }

        public bool IsValid
        {
            get
            {
                return mImpl.Valid;
            }
        }

        /// <summary>
        /// Gives an empty string rather than null when there is no main entity; EntityId does the
        /// same for the selected entity.
        /// </summary>
        public string MainEntityId
        {
            get
            {
                var entity = mImpl.MainEntity;
                if (entity != null)
                {
                    return entity.Id;
                }
                return "";
            }
        }

        public string EntityId
        {
            get
            {
                var entity = mImpl.SelectedEntity;
                if (entity != null)
                {
                    return entity.Id;
                }
                return "";
            }
        }

        /// <summary>
        /// Null when the instance is invalid, has no selected entity, or its provider does not
        /// implement IPropertyProvider.
        /// </summary>
        public IPropertyProvider PropertyProvider
        {
            get
            {
                return (mImpl.Properties as IPropertyProvider);
            }
        }

        /// <summary>
        /// Read from the basket held in mBasket rather than from the languages passed to Create;
        /// derived classes may override it.
        /// </summary>
        public virtual ReadOnlyCollection<string> AvailableLanguages
        {
            get
            {
                return mBasket.AvailableLanguages;
            }
        }

        /// <summary>
        /// Returns the implementation's result unchanged, so failure is reported only through the
        /// boolean.
        /// </summary>
        public bool SetArticleTextField(string pTextFieldId, string pLang, string pText)
        {
            return mImpl.SetArticleTextField(pTextFieldId, pLang, pText);
        }

        public void Close()
        {
            mImpl.Close();
        }
    }
}

// The built copy: src/Articles/BriteMex.cs:426-482
namespace BriteMex {
    /// <summary>
    /// Keeps no copy of the field, so reads always reflect the wrapped CustomTextField and writes
    /// go straight to it.
    /// </summary>
    public class ICustomTextField
    {
        CustomTextField mImpl;

        internal ICustomTextField(CustomTextField pImpl)
        {
            mImpl = pImpl;
        }

        public string Key
        {
            get
            {
                return mImpl.Key;
            }
        }

        public string Value
        {
            get
            {
                return mImpl.Value;
            }
            set
            {
                mImpl.Value = value;
            }
        }

        public bool Editable
        {
            get
            {
                return mImpl.Editable;
            }
            set
            {
                mImpl.Editable = value;
            }
        }

        public bool Visible
        {
            get
            {
                return mImpl.Visible;
            }
            set
            {
                mImpl.Visible = value;
            }
        }
    }
}
