/*
 * Stand-in for the application's native core: the native functions the article and basket part of
 * BriteMex calls (the plug-in article utility, native path strings of the temporary image folder,
 * and the copies and resets of small native value blocks). They work on memory this engine hands
 * out and on the engine's objects.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using PelvitorEngine;

internal unsafe partial class Module1
{
  /// <summary>The plug-in article utility: the native memory of the engine's article service.</summary>
  internal static pelvitor.plugin.PluginArticleUtil* GetPluginArticleUtil()
  {
    return (pelvitor.plugin.PluginArticleUtil*)Engine.Service("articleutil").Impl;
  }

  /// <summary>Constructs a native path string in pMemory from a zero-terminated ANSI string.</summary>
  internal static pelvitor.XString* constructXString(pelvitor.XString* pMemory, sbyte* pText)
  {
    string text = pText == null ? "" : new string(pText);
    *(IntPtr*)pMemory = Marshal.StringToHGlobalUni(text);
    return pMemory;
  }

  /// <summary>Destroys a native path string made by constructXString (the memory itself stays).</summary>
  internal static void destroyXString(pelvitor.XString* pString)
  {
    if (pString == null) return;
    IntPtr text = *(IntPtr*)pString;
    if (text != IntPtr.Zero) Marshal.FreeHGlobal(text);
    *(IntPtr*)pString = IntPtr.Zero;
  }

  /// <summary>Removes the directory a native path string names; true when it is gone.</summary>
  internal static bool removeDirectory(pelvitor.XString* pPath, bool pRecursive)
  {
    if (pPath == null || *(IntPtr*)pPath == IntPtr.Zero) return false;
    string path = Marshal.PtrToStringUni(*(IntPtr*)pPath);
    try
    {
      if (Directory.Exists(path)) Directory.Delete(path, pRecursive);
    }
    catch (IOException)
    {
      return false;
    }
    catch (UnauthorizedAccessException)
    {
      return false;
    }
    return !Directory.Exists(path);
  }

  /// <summary>Releases the state a native handle holds and clears it.</summary>
  internal static void ReleaseNativeHandleState(NativeHandle* pHandle)
  {
    if (pHandle != null) *(long*)pHandle = 0L;
  }

  /// <summary>Copies a native exception pointer (16 bytes); a null source gives an empty one.</summary>
  internal static void __ExceptionPtrCopy(App.Interop.exception_ptr* pTarget, App.Interop.exception_ptr* pSource)
  {
    if (pSource == null) __ExceptionPtrDestroy(pTarget);
    else Buffer.MemoryCopy(pSource, pTarget, 16, 16);
  }

  /// <summary>Destroys a native exception pointer: it becomes empty.</summary>
  internal static void __ExceptionPtrDestroy(App.Interop.exception_ptr* pTarget)
  {
    if (pTarget == null) return;
    ((long*)pTarget)[0] = 0L;
    ((long*)pTarget)[1] = 0L;
  }

  /// <summary>Copies a native file system path (48 bytes).</summary>
  internal static void CopyFilesystemPath(App.Interop.filesystem.FilesystemPath* pTarget, App.Interop.filesystem.FilesystemPath* pSource)
  {
    Buffer.MemoryCopy(pSource, pTarget, 48, 48);
  }

  /// <summary>Clears a native handle block (8 bytes).</summary>
  internal static void ZeroHandleBlock(NativeHandleBlock* pBlock)
  {
    *(long*)pBlock = 0L;
  }
}
