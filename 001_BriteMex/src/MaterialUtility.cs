/*
 * Owns one native material reference. MaterialHandle returns the raw pointer from its accessors
 * and releases it through EomReleaseInvoker from Dispose or the finalizer. MaterialUtility has
 * only a public constructor.
 */
using System;

namespace BriteMex {
  public class MaterialUtility {
    public MaterialUtility() {
    }
  }

  internal sealed unsafe partial class MaterialHandle : IDisposable {
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected void Dispose(bool pDisposing) {
      Release();
    }

    ~MaterialHandle() {
      ReleaseFromFinalizer();
    }

    public MaterialHandle() {
      mRef = null;
    }

    public pelvitor.mdl.IMaterial* op_Implicit() {
      return mRef;
    }

    public pelvitor.mdl.IMaterial* op_MemberSelection() {
      return mRef;
    }

    public pelvitor.mdl.IMaterial* @get() {
      return mRef;
    }

    private void Release() {
      pelvitor.mdl.IMaterial* material = mRef;
      if (material != null) {
        // Setting mRef to null after the release makes a second Dispose do nothing. After that,
        // every accessor returns null.
        EomReleaseInvoker.InvokeRelease((eom.IUnknown*) material);
        mRef = null;
      }
    }

    private void ReleaseFromFinalizer() {
      Release();
    }

    private pelvitor.mdl.IMaterial* mRef;
  }
}
