/*
 * Exposes the text fields of a user article as properties and finds custom text fields by key.
 */
using pelvitor;

namespace BriteMex.Articles
{
    public sealed partial class UserArticleInstance : ArticleInstance
    {
        InstanceHandle mInst;

        /// <summary>
        /// Each text property reads and writes one fixed field id, always with the same language
        /// argument, through GetArticleTextField and SetArticleTextField.
        /// </summary>
        public string ShortText
        {
            get
            {
                return GetArticleTextField("10", "");
            }
            set
            {
                SetArticleTextField("10", "", value);
            }
        }

        public string LongText
        {
            get
            {
                return GetArticleTextField("20", "");
            }
            set
            {
                SetArticleTextField("20", "", value);
            }
        }

        public string VariantText
        {
            get
            {
                return GetArticleTextField("30", "");
            }
            set
            {
                SetArticleTextField("30", "", value);
            }
        }

        public string AdditionalText
        {
            get
            {
                return GetArticleTextField("@add", "");
            }
            set
            {
                SetArticleTextField("@add", "", value);
            }
        }

        /// <summary>
        /// Searches linearly with ordinal string equality. The first field whose key matches is
        /// returned, and null is returned when none matches.
        /// </summary>
        public CustomTextField GetCustomTextField(string pKey)
        {
            using (var enmd = GetAllCustomTextFields().GetEnumerator())
            {
                while (enmd.MoveNext())
                {
                    CustomTextField item = enmd.Current;
                    if (item.Key == pKey)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
    }
}
