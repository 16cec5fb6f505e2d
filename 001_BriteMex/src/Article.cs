/*
 * Public wrappers that let plugins work with placed article instances without touching the
 * internal ArticleInstance types. Create asks ArticleInstance.Create for the implementation and
 * picks the wrapper class from its runtime type, so every OFML implementation gets an
 * IOfmlArticleInstance, whose casts of mImpl rely on this. Properties and methods forward to
 * mImpl. ICustomTextField likewise forwards to a CustomTextField, so setting its members changes
 * the wrapped field directly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using pelvitor;
using pelvitor.plugin;
using pelvitor.pelvitor2xb;
using BriteMex.Articles;

namespace BriteMex
{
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

    public class IOfmlArticleInstance : IArticleInstance
    {
        internal unsafe IOfmlArticleInstance(Plugin pPlugin, IEdwgDrawable* pMainDrawable, List<string> pLanguages, ArticleInstance pImpl)
            : base(pPlugin, pMainDrawable, pLanguages, pImpl)
        {
        }

        /// <summary>
        /// The cast holds because Create builds this wrapper only for an OfmlArticleInstance; every
        /// read creates a new wrapper.
        /// </summary>
        public IOfmlObject RootObject
        {
            get
            {
                var rootObject = (mImpl as OfmlArticleInstance).RootObject;
                if (rootObject != null)
                {
                    return new IOfmlObject(rootObject);
                }
                return null;
            }
        }

        public IOfmlObject SelectedObject
        {
            get
            {
                var selectedObject = (mImpl as OfmlArticleInstance).SelectedObject;
                if (selectedObject != null)
                {
                    return new IOfmlObject(selectedObject);
                }
                return null;
            }
        }

        /// <summary>
        /// A null argument is passed on as null rather than unwrapped.
        /// </summary>
        public bool SetSelectedObject(IOfmlObject pObject)
        {
            return (mImpl as OfmlArticleInstance).SetSelectedObject(((pObject == null) ? null : pObject.GetImpl()));
        }

        /// <summary>
        /// Inherits the rules of OfmlArticleInstance.GetObject: it throws for an invalid instance
        /// and gives null for a null or empty name.
        /// </summary>
        public IOfmlObject GetObject(string pObjectName)
        {
            var obj = (mImpl as OfmlArticleInstance).GetObject(pObjectName);
            if (obj != null)
            {
                return new IOfmlObject(obj);
            }
            return null;
        }

        /// <summary>
        /// Keeps no state in the wrapper; the call goes straight to the implementation, as
        /// ApplyChanges does.
        /// </summary>
        public void SetObjectStateModified()
        {
            (mImpl as OfmlArticleInstance).SetObjectStateModified();
        }

        public void ApplyChanges()
        {
            (mImpl as OfmlArticleInstance).ApplyChanges();
        }

        OfmlArticleInstance GetImpl() { return (mImpl as OfmlArticleInstance); }
    }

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
