/*
 * Holds one article basket for a plugin: its root folder item, calculation, languages, an
 * id-to-item cache, native text and file helpers, and an optional temporary image directory.
 * createBasket fills the basket from the engine basket and returns null if that copy fails.
 * createBasketForConfig builds a bare basket in config mode, after which getItemForConfig wraps
 * single engine items and can prepare their images. The image directory path lives in a
 * TmpImgCache, and releasing the basket deletes the directory and unregisters the cache from the
 * plugin.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using brametra.eai.basket;
using pelvitor;
using pelvitor.plugin;
using BriteMex.Internal;

namespace BriteMex {
    /// <summary>
    /// The wrapper class containing a basket of articles.
    /// </summary>
    public sealed partial class IBasket: IDisposable {

        internal static IBasket createBasket(Plugin pPlugin, BasketGenerationFlags pFlags,
                                             List<string> pLanguages) {

            IBasket basket = new IBasket(pPlugin);
            basket.mFlags = pFlags;
            // Returns null when copyDataFromEaiBasket reports failure, and the filled basket
            // otherwise.
            return (basket.copyDataFromEaiBasket(pLanguages) ? basket : null);
        }
    }
}
