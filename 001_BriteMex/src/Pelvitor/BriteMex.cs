/*
 * Holds unmanaged string memory for interop. One class frees a native char buffer, and the other
 * copies a managed string into HGLOBAL memory as null-terminated UTF-16 and writes its address
 * through the caller's pointer. Each class frees its memory in Dispose(bool), and the public
 * Dispose calls it with true, then suppresses finalization.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

using BriteMex;
using BriteMex.Internal;

using System.Diagnostics.CodeAnalysis;



namespace msclr
{
  namespace interop
  {
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal class NativePointerHolder : context_node_base, IDisposable
    {
      private unsafe sbyte* _ptr;

      [HandleProcessCorruptedStateExceptions]
      protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0)
      {
        if (A_0)
        {
          // Release unmanaged resources
          Module1.FreeNativeCharBuffer((void*)_ptr);
          // Keeps this object reachable until the free call has returned.
          System.GC.KeepAlive(this);
        }
        else
        {
          // Release unmanaged resources
          Module1.FreeNativeCharBuffer((void*)_ptr);
          System.GC.KeepAlive(this);
        }
      }

      public void Dispose()
      {
        Dispose(true);
        System.GC.SuppressFinalize(this);
      }
    }

    internal class UnmanagedStringHolder : context_node_base, IDisposable
    {
      private IntPtr _ip;

      /// <summary>
      /// The written address stays valid only until Dispose frees the block, so the caller must not
      /// use it afterwards.
      /// </summary>
      public unsafe UnmanagedStringHolder(char** _to_object, String _from_object)
      {
        _ip = Marshal.StringToHGlobalUni(_from_object);
        *_to_object = (char*)_ip.ToPointer();
      }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0)
      {
        // The zero check covers a null source string, for which StringToHGlobalUni returns
        // IntPtr.Zero.
        if (A_0)
        {
          // Release unmanaged resources
          if (_ip != IntPtr.Zero)
            Marshal.FreeHGlobal(_ip);
        }
        else
        {
          // Release unmanaged resources
          if (_ip != IntPtr.Zero)
            Marshal.FreeHGlobal(_ip);
        }
      }

      public void Dispose()
      {
        Dispose(true);
        System.GC.SuppressFinalize(this);
      }
    }


    internal class ContextNodeFlags : context_node_base
    {
      public ContextNodeFlags()
      {}

      /// <summary>
      /// Static, so one value is shared by the whole process; it starts false.
      /// </summary>
      public static bool _Needs_Context = false;
    }
  }
}

namespace BriteMex
{
}
