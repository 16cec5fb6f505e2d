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
  public class MaterialChangedEventArgs : EventArgs {
    public String Name => mMaterialName;

    internal MaterialChangedEventArgs(String pMaterialName) {
      mMaterialName = pMaterialName;
    }

    private String mMaterialName;
  }

  internal sealed unsafe class MaterialListenerHandle : IDisposable {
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

  public sealed partial class MaterialManager : IDisposable {
    public event EventHandler<MaterialChangedEventArgs>? MaterialChanged {
      add {
        mMaterialChangedHandler += value;
        // This runs on every add, so EnableMaterialReactor is called for each new handler.
        EnableMaterialReactor();
      }
      remove => mMaterialChangedHandler -= value;
    }

    internal void raise_MaterialChanged(Object? pSender, MaterialChangedEventArgs pArgs) {
      mMaterialChangedHandler?.Invoke(pSender, pArgs);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Please use MaterialManager.GetMaterial2().", true)]
    public unsafe DbMaterial? GetMaterial(String pName) {
      var mat = DbMaterial.FromPtr(GetMaterial2(pName));
      // KeepAlive keeps this manager reachable until the native lookup and wrapping have finished.
      GC.KeepAlive(this);
      return mat;
    }

    [Obsolete("Please use Material(String pName, MaterialType pType).", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void CreateMaterial(DbMaterial pMaterial) {
      updateOrCreateMaterial(pMaterial, true);
    }

    [Obsolete("Please use Material.BeginEdit() and Material.EndEdit().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void UpdateMaterial(DbMaterial pMaterial) {
      updateOrCreateMaterial(pMaterial, false);
    }

    [Obsolete("Please use static Material.LoadMatz().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public DbMaterial? LoadMatz(byte[] pData) {
      var mat = DbMaterial.FromPtr(Material.LoadMatz(pData));
      GC.KeepAlive(this);
      return mat;
    }

    [Obsolete("Please use static Material.LoadMatz().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public DbMaterial? LoadMatzFile(String pFileName) {
      var mat = DbMaterial.FromPtr(Material.LoadMatz(pFileName));
      GC.KeepAlive(this);
      return mat;
    }

    internal unsafe void HandleDocumentChanged() {
      // Only an attached listener is cleared and enabled again. A manager that never had a handler
      // stays without a listener after the document changes.
      if (mMaterialReactor.op_Inequality(null)) {
        mMaterialReactor.op_Assign(null);
        EnableMaterialReactor();
      }
    }

    public void Flush() {
    }

    protected void Dispose(bool pDisposing) {
      // Only an explicit Dispose releases the handle here, and the handle's own finalizer covers
      // the other path.
      if (pDisposing) {
        mMaterialReactor.Dispose();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    private EventHandler<MaterialChangedEventArgs>? mMaterialChangedHandler;
    private readonly MaterialListenerHandle mMaterialReactor;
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
