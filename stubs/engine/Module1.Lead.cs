/*
 * Stand-in for the application's native core: releases of native buffers and references, the
 * application event listener and the custom log sink that BriteMex asks the core for.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BriteMex;
using PelvitorEngine;

internal unsafe partial class Module1
{
  private static readonly Dictionary<IntPtr, Action> sListenerReleases = new Dictionary<IntPtr, Action>();

  /// <summary>Frees a native character buffer (delete[]); null is ignored.</summary>
  internal static void FreeNativeCharBuffer(void* buffer)
  {
    delete(buffer, 0);
  }

  /// <summary>Frees a native marshalling buffer (delete[]); null is ignored.</summary>
  internal static void FreeMarshalBuffer(void* buffer)
  {
    delete(buffer, 0);
  }

  /// <summary>
  /// Drops a reference to a native object. Listeners made here are unregistered and freed; other
  /// objects are counted like scene-graph references.
  /// </summary>
  internal static void eomRelease(eom.IUnknown* obj)
  {
    if (obj == null) return;
    Action release;
    lock (sListenerReleases)
    {
      if (sListenerReleases.TryGetValue((IntPtr)obj, out release)) sListenerReleases.Remove((IntPtr)obj);
    }
    if (release != null) release();
    else ReleaseReference((osg.Referenced*)obj);
  }

  /// <summary>Native memory standing for a listener; released through eomRelease, which runs pRelease.</summary>
  internal static void* NewListener(Action pRelease)
  {
    void* listener = eomCalloc(1, 16);
    lock (sListenerReleases)
    {
      sListenerReleases[(IntPtr)listener] = () => { pRelease(); delete(listener, 16); };
    }
    return listener;
  }

  /// <summary>The application event listener of an app manager: the host's feature changes raise FeaturesChanged.</summary>
  internal static pelvitor.events.IEventListener* CreateAppEventListener(IAppManager manager)
  {
    Action handler = () => manager.raise_FeaturesChanged(manager, EventArgs.Empty);
    Engine.FeaturesChanged += handler;
    return (pelvitor.events.IEventListener*)NewListener(() => Engine.FeaturesChanged -= handler);
  }

  private static readonly Dictionary<string, IntPtr> sInfoStrings = new Dictionary<string, IntPtr>();

  /// <summary>The material info of a material: the same native object.</summary>
  internal static brametra.dwg.MaterialInfo* ToDwgMaterialInfo(pelvitor.mdl.MaterialInfo* info)
  {
    return (brametra.dwg.MaterialInfo*)info;
  }

  internal static App.Interop.NativeString* GetManufacturer(brametra.dwg.MaterialInfo* info) { return InfoString(info, "Manufacturer"); }
  internal static App.Interop.NativeString* GetSeries(brametra.dwg.MaterialInfo* info) { return InfoString(info, "Series"); }
  internal static App.Interop.NativeString* GetMaterialId(brametra.dwg.MaterialInfo* info) { return InfoString(info, "MaterialId"); }
  internal static App.Interop.NativeString* GetLink(brametra.dwg.MaterialInfo* info) { return InfoString(info, "Link"); }

  /// <summary>
  /// A field of the engine object behind a material info as a native string that the info owns
  /// (one per object and field, refreshed on each read).
  /// </summary>
  private static App.Interop.NativeString* InfoString(void* info, string field)
  {
    EngineObject obj = Engine.FromImpl(info);
    string key = (obj != null ? obj.Handle : 0UL) + ":" + field;
    IntPtr memory;
    lock (sInfoStrings)
    {
      if (!sInfoStrings.TryGetValue(key, out memory))
      {
        memory = (IntPtr)eomCalloc(1, 32);
        sInfoStrings[key] = memory;
      }
      else StringFree((void*)memory);
    }
    byte[] text = System.Text.Encoding.UTF8.GetBytes(obj != null ? obj.Get(field, "") : "");
    fixed (byte* chars = text) StringInit((void*)memory, (sbyte*)chars, (ulong)text.Length);
    return (App.Interop.NativeString*)memory;
  }
}
