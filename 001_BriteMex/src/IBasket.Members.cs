/*
 * Fills a basket from the engine's current basket: languages, temporary image folder, model flags,
 * the item tree and the basket calculation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using pelvitor;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class IBasket
    {
        /// <summary>
        /// An empty basket of the plug-in: no items, no calculation, no languages and no flags yet.
        /// </summary>
        internal unsafe IBasket(Plugin pPlugin)
        {
            mPlugin = pPlugin;
            mBasketItemCache = new Dictionary<string, IBasketItem>();
            mArticleUtil = Module1.GetPluginArticleUtil();
            mFlags = BasketGenerationFlags.None;
        }

        /// <summary>
        /// pLanguages when it holds any; otherwise the languages the article texts of the planning
        /// are written in, or, when they have none but the language-neutral one, the user interface
        /// language of the process (the neutral language "" under the invariant culture).
        /// </summary>
        internal static List<string> getLanguages(List<string> pLanguages)
        {
            if (pLanguages != null && pLanguages.Count != 0)
            {
                return pLanguages;
            }
            SortedSet<string> languages = new SortedSet<string>(StringComparer.Ordinal);
            foreach (EngineObject article in Engine.All("article"))
            {
                foreach (string field in article.Fields.Keys)
                {
                    if (!field.StartsWith("Text.", StringComparison.Ordinal)) continue;
                    int dot = field.IndexOf('.', 5);
                    string language = dot < 0 ? "" : field.Substring(dot + 1);
                    if (language.Length != 0) languages.Add(language);
                }
            }
            if (languages.Count == 0)
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                languages.Add(culture.Name.Length == 0 ? "" : culture.TwoLetterISOLanguageName);
            }
            return languages.ToList();
        }

        /// <summary>
        /// Copies the engine's current basket: languages as getLanguages gives them, the temporary
        /// image folder when images are to be prepared, the model flags when asked for, then the item
        /// tree and the calculation. False when the engine has no basket.
        /// </summary>
        private unsafe bool copyDataFromEaiBasket(List<string> pLanguages)
        {
            EngineObject root = Engine.CurrentBasket;
            if (root == null || root.Erased)
            {
                return false;
            }
            mAvailableLanguages = getLanguages(pLanguages).AsReadOnly();
            if ((mFlags & (BasketGenerationFlags.PrepareCatalogImages | BasketGenerationFlags.PrepareGeneratedImages)) != 0)
            {
                createTmpImgCache();
            }
            cacheModelFlags();
            mBasketItemCache.Clear();
            mRootFolder = IBasketItem.createItem(this, (brametra.eai.basket.IBasketItem*)root.Impl, null);
            mCalculation = IBasketCalculation.createCalculation();
            mIncomplete = false;
            return mRootFolder != null;
        }

        /// <summary>
        /// Creates the temporary image folder of this basket once and registers it with the plug-in,
        /// which removes it at clean-up unless the basket is disposed first.
        /// </summary>
        private unsafe void createTmpImgCache()
        {
            if (mTempImgCache != null)
            {
                return;
            }
            string path = Path.Combine(Path.GetTempPath(), "BriteMexBasket_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            IntPtr nativePath = Marshal.StringToHGlobalAnsi(path);
            try
            {
                mTempImgCache = new TmpImgCache((sbyte*)nativePath);
            }
            finally
            {
                Marshal.FreeHGlobal(nativePath);
            }
            if (mPlugin != null)
            {
                mPlugin.registerCleanUpHandler(mTempImgCache);
            }
        }
    }
}
