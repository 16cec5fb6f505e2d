/*
 * Stand-in for the application's native core: the native functions that BriteMex declares as
 * externs of its own image (memory, reference counts, strings). They work on memory this engine
 * hands out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Interop;

internal unsafe partial class Module1
{
  private static readonly Dictionary<IntPtr, int> sReferenceCounts = new Dictionary<IntPtr, int>();

  /// <summary>Frees memory the engine handed out (operator delete).</summary>
  internal static void delete(void* block, ulong size)
  {
    if (block != null)
    {
      Marshal.FreeHGlobal((IntPtr)block);
    }
  }

  /// <summary>Zeroed memory for count elements of size bytes.</summary>
  internal static void* eomCalloc(ulong count, ulong size)
  {
    ulong bytes = count * size;
    IntPtr memory = Marshal.AllocHGlobal((IntPtr)(long)Math.Max(bytes, 1UL));
    for (ulong i = 0; i < bytes; i++)
    {
      ((byte*)memory)[i] = 0;
    }
    return (void*)memory;
  }

  /// <summary>Drops one reference of a scene-graph object and returns the references left.</summary>
  internal static int ReleaseReference(osg.Referenced* p0)
  {
    lock (sReferenceCounts)
    {
      IntPtr key = (IntPtr)p0;
      int count;
      sReferenceCounts.TryGetValue(key, out count);
      count = Math.Max(count - 1, 0);
      if (count == 0) sReferenceCounts.Remove(key);
      else sReferenceCounts[key] = count;
      return count;
    }
  }

  /// <summary>The auto-edit material mode of this engine holds no native members to destroy.</summary>
  internal static void DestroyAutoEditMaterialModeMembers(pelvitor.io.AutoEditMaterialMode* mode)
  {
  }
}
