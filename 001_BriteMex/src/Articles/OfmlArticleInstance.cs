/*
 * Specializes article instances whose objects can be addressed by name.
 */
using System.Collections.Generic;
using pelvitor;
using pelvitor.plugin;
using pelvitor.pelvitor2xb;

namespace BriteMex.Articles
{
    public sealed partial class OfmlArticleInstance : ArticleInstance
    {
        internal unsafe OfmlArticleInstance(IEdwgDrawable* pMainDrawable, List<string> pLanguages)
            : base(pMainDrawable, pLanguages)
        {
        }

        /// <summary>
        /// Throws for an invalid instance and gives null for a null or empty name. Otherwise it
        /// builds a new OfmlObject without looking the name up, so existence is checked later
        /// through the object itself.
        /// </summary>
        public unsafe OfmlObject GetObject(string pObjectName)
        {
            if (!Valid)
            {
                throw new System.Exception("Article instance is not valid");
            }
            if (string.IsNullOrEmpty(pObjectName))
            {
                return null;
            }
            return new OfmlObject(this, pObjectName, mArticleUtil);
        }
    }
}
