// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Articles/BriteMex.cs.

// The built copy: src/Articles/OfmlArticleInstance.cs:11-35
namespace BriteMex.Articles {
  /// <summary>
  /// ArticleInstance variant that hands out named OFML objects built on its article util pointer.
  /// </summary>
  public sealed class OfmlArticleInstance : ArticleInstance
  {
    public unsafe OfmlObject GetObject(string pObjectName)
    {
      if (Valid == false)
      {
        throw new Exception("Article instance is not valid");
      }
      // Validity is checked first, so an invalid instance throws even for a null name. A null or
      // empty name gives null, and any other name gets a new OfmlObject on each call.
      return string.IsNullOrEmpty(pObjectName) ? null : new OfmlObject(this, pObjectName, mArticleUtil);
    }

    internal unsafe OfmlArticleInstance(pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages) : base(pMainDrawable, pLanguages)
    {
    }
  }
}

// The built copy: src/Article.cs:19-93
namespace BriteMex {
  /// <summary>
  /// Public wrapper that forwards to the OfmlArticleInstance held by the base class and wraps each
  /// non-null result in a new IOfmlObject.
  /// </summary>
  public class IOfmlArticleInstance : IArticleInstance
  {
    public IOfmlObject RootObject
    {
      get
      {
        BriteMex.Articles.OfmlObject tmp = GetImpl().RootObject;
        return tmp != null ? (new IOfmlObject(tmp)) : null;
      }
    }

    public IOfmlObject SelectedObject
    {
      get
      {
        BriteMex.Articles.OfmlObject tmp = GetImpl().SelectedObject;
        return tmp != null ? (new IOfmlObject(tmp)) : null;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetSelectedObject(IOfmlObject pObject)
    {
      BriteMex.Articles.OfmlObject tmp;
      if (pObject != null)
      {
        tmp = pObject.GetImpl();
      }
      else
      {
        // A null argument is forwarded to the implementation as null.
        tmp = null;
      }
      return GetImpl().SetSelectedObject(tmp);
    }

    public IOfmlObject GetObject(string pObjectName)
    {
      BriteMex.Articles.OfmlObject tmp = GetImpl().GetObject(pObjectName);
      return tmp != null ? (new IOfmlObject(tmp)) : null;
    }

    public void SetObjectStateModified()
    {
      GetImpl().SetObjectStateModified();
    }

    internal unsafe IOfmlArticleInstance(Plugin pPlugin, pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages, BriteMex.Articles.ArticleInstance pImpl) : base(pPlugin, pMainDrawable, pLanguages, pImpl)
    {
    }

    private BriteMex.Articles.OfmlArticleInstance GetImpl()
    {
      // The "as" cast gives null if mImpl is not an OfmlArticleInstance, and the forwarding
      // members would then throw.
      return mImpl as BriteMex.Articles.OfmlArticleInstance;
    }
  }
}
