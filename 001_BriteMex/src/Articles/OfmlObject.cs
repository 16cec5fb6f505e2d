/*
 * Names one object inside a configurable article instance and reports whether it can be used.
 */
using pelvitor.plugin;

namespace BriteMex.Articles
{
    public sealed partial class OfmlObject
    {
        ArticleInstance mInstance;
        string mName;
        unsafe PluginArticleUtil* mArticleUtil;

        internal unsafe OfmlObject(ArticleInstance pInstance, string pName, PluginArticleUtil* pArticleUtil)
        {
            mInstance = pInstance;
            mName = pName;
            mArticleUtil = pArticleUtil;
        }

        public string Name { get { return mName; } }

        /// <summary>
        /// Validity comes from the owning instance when there is one; an object without an owning
        /// instance falls back to IsExisting.
        /// </summary>
        public bool IsValid
        {
            get
            {
                bool retValue;
                var instance_ = mInstance;
                if (instance_ != null)
                {
                    retValue = instance_.Valid;
                }
                else
                {
                    retValue = this.IsExisting();
                }
                return retValue;
            }
        }
    }

    public sealed class OfmlEval
    {
        public OfmlEval()
        {
        }
    }
}
