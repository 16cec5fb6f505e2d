/*
 * Manages unmanaged memory for interop calls. UnicodeStringHolder copies a managed string into a
 * UTF-16 buffer on the global heap, hands its address to the caller through a pointer-to-pointer,
 * and frees the buffer on Dispose. NativeBuffer passes its pointer to Module1.FreeMarshalBuffer when disposed.
 * marshal_context keeps a list of such holders and disposes every disposable entry when it is
 * disposed, so one context can release all buffers made for a call.
 */
using eom;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace msclr.interop {
  internal class UnicodeStringHolder : context_node_base, System.IDisposable {
    /// <summary>
    /// The caller's char pointer receives the same address that is kept in _ip, so that pointer
    /// stays valid only until this holder is disposed.
    /// </summary>
    public unsafe UnicodeStringHolder(char** _to_object, string _from_object) {
      var _marshaled = Marshal.StringToHGlobalUni(_from_object);
      _ip = _marshaled;
      *_to_object = (char*)((long)_marshaled);
    }
    private void DoMarshaling() {
      DoSimpleCleanup();
    }
    private void DoSimpleCleanup() {
      // A zero _ip means no buffer was allocated, so FreeHGlobal is skipped.
      if (_ip != System.IntPtr.Zero) {
        System.Runtime.InteropServices.Marshal.FreeHGlobal(_ip);
        _ip = System.IntPtr.Zero;
      }
    }
    /// <summary>
    /// Both branches free the same buffer, so cleanup happens whether or not disposal is explicit.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
      if (A_0) {
        DoSimpleCleanup();
      } else {
        DoSimpleCleanup();
      }
    }
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    System.IntPtr _ip;
  }

  internal class NativeBuffer : context_node_base, System.IDisposable {
    private void DoMarshaling() {
      DoSimpleCleanup();
    }
    private void DoSimpleCleanup() {
      
      unsafe {
        Module1.FreeMarshalBuffer((void*)_ptr);
      }
      // KeepAlive keeps this object reachable until the native call has returned, so the collector
      // cannot reclaim it during that call.
      System.GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
      if (A_0) {
        unsafe {
          Module1.FreeMarshalBuffer((void*)_ptr);
        }
        System.GC.KeepAlive(this);
      } else {
        DoSimpleCleanup();
      }
    }
    
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
    unsafe sbyte *_ptr;
  }

  internal class marshal_context : System.IDisposable {
    public marshal_context() {
    }
    
    public class ContextScope {
        public ContextScope() {
        }
    }
    
    internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();
    
    private void DoClean() {
      // Entries are disposed in insertion order. Entries that do not implement IDisposable are
      // passed over.
      foreach(var z in _clean_up_list) {
        var d = z as System.IDisposable;
        if (d != null) d.Dispose();
      }
    }

    /// <summary>
    /// Only explicit disposal cleans the list. A false argument does nothing.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
        if (A_0) {
            DoClean();
        }
    }
    public void Dispose() {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
  }

  internal class ContextRequirement : context_node_base {
      public ContextRequirement() {
      }
      public static bool _Needs_Context = false;
  }
}
