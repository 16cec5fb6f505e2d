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

}
