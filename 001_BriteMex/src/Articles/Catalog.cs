/*
 * Wraps a native catalog interface pointer in a CatalogHandle held in mImpl, which only the
 * private constructor creates, and releases its resources on disposal.
 */
#region

using System;

#endregion

namespace BriteMex.Articles
{
  /// <summary>
  ///  Représente un catalogue articles/nomenclatures
  /// </summary>
  public sealed partial class Catalog : IDisposable
  {
    private CatalogHandle mImpl;
    private bool? mOpen;

    /// <summary>
    /// Instancie un nouvel objet <see cref="Catalog"/>.
    /// </summary>
    private unsafe Catalog(brametra.eai.product.ICatalog3* pImpl)
    {
      mImpl = new CatalogHandle(pImpl);
    }

    /// <summary>
    /// Dispose this object.
    /// </summary>  
    protected void Dispose(bool pDisposing)
    {
      // Resources are released only when the flag is true, which the public Dispose always passes
      // before suppressing finalization.
      if (pDisposing)
      {
        ReleaseResources();
      }
    }

    /// <summary>
    /// Dispose this object.  
    /// </summary>  
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
