/*
 * Raises material change events and keeps the native material listener in step with the document.
 * Adding a MaterialChanged handler enables the listener, and raise_MaterialChanged invokes the
 * stored handlers. MaterialListenerHandle owns a reference-counted native listener pointer and
 * releases it through EomReleaseInvoker from Dispose or the finalizer. When the document changes,
 * an attached listener is cleared and enabled again, and disposing the manager releases the
 * handle. IMaterialManager and the obsolete members forward to the newer calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BriteMex.Internal;

namespace BriteMex {

  internal sealed unsafe partial class MaterialListenerHandle : IDisposable {
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected void Dispose(bool pDisposing) {
      Release();
    }

    ~MaterialListenerHandle() {
      ReleaseFromFinalizer();
    }

    public MaterialListenerHandle() {
      mRef = null;
    }

    /// <summary>
    /// This compares the held pointer with pRhs. HandleDocumentChanged passes null to ask whether a
    /// listener is attached.
    /// </summary>
    public bool op_Inequality(pelvitor.mdl.IMaterialListener* pRhs) {
      return mRef != pRhs;
    }

    private void Release() {
      pelvitor.mdl.IMaterialListener* listener = mRef;
      if (listener != null) {
        // Setting mRef to null after the release means a second Dispose finds nothing and releases
        // only once.
        EomReleaseInvoker.InvokeRelease((eom.IUnknown*) listener);
        mRef = null;
      }
    }

    private void ReleaseFromFinalizer() {
      Release();
    }

    private pelvitor.mdl.IMaterialListener* mRef;
  }


  [Obsolete("Please use class MaterialManager.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class IMaterialManager {
    public DbMaterial? GetMaterial(String pName) {
      return mImpl.GetMaterial(pName);
    }

    public ReadOnlyCollection<String>? GetAllMaterials() {
      return new List<String>(mImpl.GetAllMaterialNames()).AsReadOnly();
    }

    public void CreateMaterial(DbMaterial pMaterial) {
      mImpl.CreateMaterial(pMaterial);
    }

    public void UpdateMaterial(DbMaterial pMaterial) {
      mImpl.UpdateMaterial(pMaterial);
    }

    public void DeleteMaterial(String pName) {
      mImpl.DeleteMaterial(pName);
    }

    public DbMaterial? LoadMatz(byte[] pData) {
      return mImpl.LoadMatz(pData);
    }

    public DbMaterial? LoadMatzFile(String pFileName) {
      return mImpl.LoadMatzFile(pFileName);
    }

    internal IMaterialManager(MaterialManager pImpl) {
      mImpl = pImpl;
    }

    private MaterialManager mImpl;
  }
}
