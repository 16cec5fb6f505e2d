// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/MaterialManager.cs.

// The built copy: src/MaterialChangedEventArgs.cs:13-23
namespace BriteMex {
  public class MaterialChangedEventArgs : EventArgs {
    public String Name => mMaterialName;

    internal MaterialChangedEventArgs(String pMaterialName) {
      mMaterialName = pMaterialName;
    }

    private String mMaterialName;
  }
}

// The built copy: src/DbMaterial.cs:17-171
namespace BriteMex {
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
}
