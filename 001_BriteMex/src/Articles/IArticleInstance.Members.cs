/*
 * Builds the public wrapper of an opened article instance with its own config-mode basket for the
 * instance's languages.
 */
using System.Collections.Generic;

namespace BriteMex
{
  public partial class IArticleInstance
  {
    /// <summary>
    /// Wraps pImpl. The basket gets the given languages, or the languages of the planning when the
    /// list is null or empty.
    /// </summary>
    internal unsafe IArticleInstance(Plugin pPlugin, pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages, BriteMex.Articles.ArticleInstance pImpl)
    {
      mImpl = pImpl;
      mArticleUtil = Module1.GetPluginArticleUtil();
      mBasket = IBasket.createBasketForConfig(pPlugin, IBasket.getLanguages(pLanguages));
    }
  }
}
