/*
 * Wraps native material classes and features behind handles. Each string property takes the
 * handle's native pointer, converts it with Module1.ToDwgMaterialClass or Module1.ToDwgMaterialFeature to the brametra.dwg type,
 * reads one field through Module1 and converts it with Module1.Utf8ToString. Nothing is cached, so every
 * read goes to the native side. Disposing a wrapper disposes its handle, which releases the native
 * reference once and nulls it.
 */
using System;
using RemObjects.Hydra;
namespace Pelvitor
{
  namespace Plugin
  {
    public class MaterialClass : IDisposable
    {
      private readonly BriteMex.MaterialClassHandle mImpl;

      /// <summary>
      /// SystemId, Qualifier and ClassId each call getClass on every read, so they always reflect
      /// the current native class.
      /// </summary>
      public unsafe string SystemId
      {
        get
        {
          {
            string result = Module1.Utf8ToString(Module1.GetMaterialClassSystemId(this.getClass()));
            { var p = this; GC.KeepAlive(this); }
            return result;
          }
        }
      }
      public unsafe string Qualifier
      {
        get
        {
          {
            string result = Module1.Utf8ToString(Module1.GetMaterialClassQualifier(this.getClass()));
            { var p = this; GC.KeepAlive(this); }
            return result;
          }
        }
      }
      public unsafe string ClassId
      {
        get
        {
          {
            string result = Module1.Utf8ToString(Module1.GetMaterialClassId(this.getClass()));
            { var p = this; GC.KeepAlive(this); }
            return result;
          }
        }
      }
      /// <summary>
      /// Casts the handle's interface pointer to pelvitor.mdl.MaterialClass* before Module1.ToDwgMaterialClass,
      /// and keeps the wrapper alive until the pointer has been read.
      /// </summary>
      private unsafe brametra.dwg.MaterialClass* getClass()
      {
        brametra.dwg.MaterialClass* result = Module1.ToDwgMaterialClass((pelvitor.mdl.MaterialClass*)(mImpl.GetNativePointer()));
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
      public void NoOpClass()
      {
      }
      /// <summary>
      /// Disposes the handle only on the explicit Dispose path.
      /// </summary>
      protected virtual void Dispose(bool pDisposing)
      {
        if (pDisposing)
        {
          try
          {
          }
          finally
          {
            mImpl.Dispose();
          }
        }
      }
      public void Dispose()
      {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
      }
    }
    internal sealed unsafe class MaterialFeatureHandle : IDisposable
    {
      private pelvitor.mdl.IMaterialFeature* mRef;

      /// <summary>
      /// Checks a local copy of the pointer; clearing mRef after the release makes any later call a
      /// no-op.
      /// </summary>
      private void Release()
      {
        pelvitor.mdl.IMaterialFeature* ptr = mRef;
        if (ptr != null)
        {
          BriteMex.EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mRef);
          mRef = null;
        }
      }
      private void FinalRelease()
      {
        Release();
      }
      protected void Dispose(bool pDisposing)
      {
        this.Release();
      }
      public void Dispose()
      {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
      }
      public MaterialFeatureHandle()
      {
        mRef = null;
      }
      public pelvitor.mdl.IMaterialFeature* GetNativePointer()
      {
        return mRef;
      }
    }
    /// <summary>
    /// Exposes a name and value pair that is read fresh from the native feature on each access, the
    /// same way MaterialClass reads its strings.
    /// </summary>
    public class MaterialFeature : IDisposable
    {
      private readonly MaterialFeatureHandle mImpl;

      public unsafe string Name
      {
        get
        {
          {
            string result = Module1.Utf8ToString(Module1.GetMaterialFeatureName(this.getFeature()));
            { var p = this; GC.KeepAlive(this); }
            return result;
          }
        }
      }
      public unsafe string Value
      {
        get
        {
          {
            string result = Module1.Utf8ToString(Module1.GetMaterialFeatureValue(this.getFeature()));
            { var p = this; GC.KeepAlive(this); }
            return result;
          }
        }
      }
      /// <summary>
      /// Casts the handle's interface pointer to pelvitor.mdl.MaterialFeature* before Module1.ToDwgMaterialFeature,
      /// and keeps the wrapper alive until the result is returned.
      /// </summary>
      private unsafe brametra.dwg.MaterialFeature* getFeature()
      {
        brametra.dwg.MaterialFeature* result = Module1.ToDwgMaterialFeature((pelvitor.mdl.MaterialFeature*)(mImpl.GetNativePointer()));
        { var p = this; GC.KeepAlive(this); }
        return result;
      }
      public void NoOpFeature()
      {
      }
      protected virtual void Dispose(bool pDisposing)
      {
        if (pDisposing)
        {
          try
          {
          }
          finally
          {
            mImpl.Dispose();
          }
        }
      }
      public void Dispose()
      {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
      }
    }
    /// <summary>
    /// Follows the same release-once pattern as the other handles.
    /// </summary>
    internal sealed unsafe class MaterialInfoHandle : IDisposable
    {
      private pelvitor.mdl.IMaterialInfo* mRef;

      private void Release()
      {
        pelvitor.mdl.IMaterialInfo* ptr = mRef;
        if (ptr != null)
        {
          BriteMex.EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mRef);
          mRef = null;
        }
      }
      private void FinalRelease()
      {
        Release();
      }
      /// <summary>
      /// Releases the pointer whatever the value of pDisposing.
      /// </summary>
      protected void Dispose(bool pDisposing)
      {
        this.Release();
      }
      public void Dispose()
      {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
      }
      public MaterialInfoHandle()
      {
        mRef = null;
      }
      /// <summary>
      /// Returns the same pointer as GetNativePointer.
      /// </summary>
      public pelvitor.mdl.IMaterialInfo* op_MemberSelection()
      {
        return mRef;
      }
      public pelvitor.mdl.IMaterialInfo* GetNativePointer()
      {
        return mRef;
      }
    }
  }
}
