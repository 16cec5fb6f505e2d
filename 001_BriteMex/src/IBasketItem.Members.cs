/*
 * Builds the managed item tree of a basket from the engine's basket items: folders, articles, set
 * articles and user articles, each with its id, position, labels, text fields and children.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PelvitorEngine;

namespace BriteMex
{
    public partial class IBasketItem
    {
        /// <summary>
        /// The managed item of a native basket item, with its whole sub-tree, each item added to the
        /// basket's cache under its id. Null for a null item or one the engine does not know.
        /// </summary>
        internal static unsafe IBasketItem createItem(IBasket pBasket, brametra.eai.basket.IBasketItem* pItem, IBasketItem pParent)
        {
            // A pointer the engine cannot map, or one that maps to an object whose Kind is not
            // "basketitem", gives null, so that child is dropped by the caller.
            EngineObject obj = Engine.FromImpl(pItem);
            if (obj == null || obj.Kind != "basketitem")
            {
                return null;
            }
            // Items without an Article field, such as folders, get a null article; the folder id,
            // reference number, labels and article data below all depend on it.
            EngineObject article = Engine.Deref(obj.Get("Article"));
            IBasketItem item;
            BasketItemType type;
            // Both "article" and "userarticle" become IBasketArticleItem and differ only in their
            // type. An unrecognised type still yields a plain item marked UnknownItem, so its
            // children stay in the tree.
            switch (obj.Type)
            {
                case "setarticle":
                    item = new IBasketSetArticleItem(pBasket);
                    type = BasketItemType.SetArticle;
                    break;
                case "article":
                    item = new IBasketArticleItem(pBasket);
                    type = BasketItemType.Article;
                    break;
                case "userarticle":
                    item = new IBasketArticleItem(pBasket);
                    type = BasketItemType.UserArticle;
                    break;
                case "folder":
                    item = new IBasketItem(pBasket);
                    type = BasketItemType.Folder;
                    break;
                default:
                    item = new IBasketItem(pBasket);
                    type = BasketItemType.UnknownItem;
                    break;
            }
            // The id falls back to the engine reference of the object. It is also the cache key
            // used at the end of this method.
            item.mId = obj.Get("Id") ?? Engine.Ref(obj);
            item.mType = type;
            item.mIsModel = pBasket.isModel(item.mId);
            // The basket's folder id for this item wins; the article's own FolderId is used only
            // when the basket has none.
            item.mFolderId = pBasket.getFolderId(item.mId) ?? (article != null ? article.Get("FolderId") : null);
            item.mRefNum = article != null ? article.Get("ReferenceNumber") : null;
            item.mPosition = obj.Get("Position", "");
            item.mParent = pParent;
            List<IBasketArticleTextField> textFields = new List<IBasketArticleTextField>();
            if (article != null)
            {
                copyArticleTexts(pBasket, article, item.mLabel, textFields);
            }
            else
            {
                // Without an article, the item's single Label field, or "" when absent, is copied
                // under every available language.
                foreach (string language in pBasket.AvailableLanguages)
                {
                    item.mLabel[language] = obj.Get("Label", "");
                }
            }
            item.mTextFields = textFields.AsReadOnly();
            // copyArticleData runs only when the item is an article type and its article resolves;
            // otherwise the article item keeps its constructor defaults.
            IBasketArticleItem articleItem = item as IBasketArticleItem;
            if (articleItem != null && article != null)
            {
                articleItem.copyArticleData(pBasket, obj, article);
            }
            List<IBasketItem> children = new List<IBasketItem>();
            // Depth-first recursion with this item as parent. Children that createItem rejects are
            // skipped, so the list holds only valid items.
            foreach (EngineObject child in Engine.ChildrenOf(obj, "basketitem"))
            {
                IBasketItem childItem = createItem(pBasket, (brametra.eai.basket.IBasketItem*)child.Impl, item);
                if (childItem != null) children.Add(childItem);
            }
            item.mChildren = children.AsReadOnly();
            // Sub-articles and children are the same read-only collection.
            if (articleItem != null)
            {
                articleItem.setSubArticles(item.mChildren);
            }
            IBasketSetArticleItem setItem = item as IBasketSetArticleItem;
            if (setItem != null)
            {
                // A set article counts as collapsed exactly when no valid child item was built for
                // it.
                setItem.setCollapsed(children.Count == 0);
            }
            // Caching happens after the recursion, so every descendant is in the cache before its
            // parent.
            pBasket.addItemToCache(item.mId, item);
            return item;
        }

        /// <summary>The standard text fields of an article: id, name and type.</summary>
        private static readonly string[][] sTextFields =
        {
            new[] { "10", "ShortText" }, new[] { "20", "LongText" }, new[] { "30", "VariantText" }, new[] { "@add", "AdditionalText" }
        };

        /// <summary>
        /// The texts of the article's fields named pPrefix + language, keyed by language; the
        /// language-neutral text (empty key) also stands for every available language of the basket
        /// that has no text of its own.
        /// </summary>
        internal static Dictionary<string, string> getArticleTexts(IBasket pBasket, EngineObject pArticle, string pPrefix)
        {
            Dictionary<string, string> texts = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> field in pArticle.Fields)
            {
                if (field.Key.StartsWith(pPrefix, System.StringComparison.Ordinal))
                {
                    // The key is what follows the prefix. With prefix "Text.10.", field
                    // "Text.10.de" gives "de", and "Text.10." itself gives "", the neutral text.
                    texts[field.Key.Substring(pPrefix.Length)] = field.Value;
                }
            }
            string neutral;
            // Example: with languages de and en, fields "Text.10." = Chair and "Text.10.de" =
            // Stuhl give {"": Chair, de: Stuhl, en: Chair}.
            if (texts.TryGetValue("", out neutral))
            {
                foreach (string language in pBasket.AvailableLanguages)
                {
                    if (!texts.ContainsKey(language)) texts[language] = neutral;
                }
            }
            return texts;
        }

        /// <summary>Labels (the short text) and text fields (standard texts that are set, then custom text fields) of an article.</summary>
        private static void copyArticleTexts(IBasket pBasket, EngineObject pArticle, Dictionary<string, string> pLabel, List<IBasketArticleTextField> pTextFields)
        {
            // Labels are the short texts, keyed by language as getArticleTexts returns them.
            foreach (KeyValuePair<string, string> text in getArticleTexts(pBasket, pArticle, "Text.10."))
            {
                pLabel[text.Key] = text.Value;
            }
            // This array pairs with sTextFields by index, so both must keep the same order and
            // length.
            BasketTextFieldType[] types = { BasketTextFieldType.Short, BasketTextFieldType.Long, BasketTextFieldType.Variant, BasketTextFieldType.Undefined };
            for (int i = 0; i < sTextFields.Length; i++)
            {
                Dictionary<string, string> values = getArticleTexts(pBasket, pArticle, "Text." + sTextFields[i][0] + ".");
                // A standard field with no text at all is left out rather than listed empty.
                if (values.Count == 0) continue;
                IBasketArticleTextField field = new IBasketArticleTextField();
                field.mId = sTextFields[i][0];
                field.mName = sTextFields[i][1];
                field.mType = types[i];
                // Standard fields are editable only when the article's Type is exactly
                // "UserArticle"; the comparison is ordinal and case-sensitive.
                field.mReadOnly = pArticle.Type != "UserArticle";
                field.mValue = values;
                pTextFields.Add(field);
            }
            string prefix = BriteMex.Articles.UserArticleInstance.CustomFieldPrefix;
            foreach (KeyValuePair<string, string> custom in pArticle.Fields)
            {
                if (!custom.Key.StartsWith(prefix, System.StringComparison.Ordinal)) continue;
                string key = custom.Key.Substring(prefix.Length);
                // The visibility and editability flags are read with true as their default, so a
                // custom field with neither flag is listed and editable.
                if (!Module1.getFlag(pArticle, BriteMex.Articles.CustomTextField.VisiblePrefix + key, true)) continue;
                IBasketArticleTextField field = new IBasketArticleTextField();
                field.mId = key;
                field.mName = key;
                field.mType = BasketTextFieldType.Undefined;
                field.mReadOnly = !Module1.getFlag(pArticle, BriteMex.Articles.CustomTextField.EditablePrefix + key, true);
                // A custom field has one value, stored under the neutral key and repeated for each
                // available language.
                field.mValue[""] = custom.Value;
                foreach (string language in pBasket.AvailableLanguages)
                {
                    field.mValue[language] = custom.Value;
                }
                pTextFields.Add(field);
            }
        }
    }
}
