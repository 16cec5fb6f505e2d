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
  internal static void alxc(void* buffer)
  {
    delete(buffer, 0);
  }

  /// <summary>Frees a native marshalling buffer (delete[]); null is ignored.</summary>
  internal static void ansc(void* buffer)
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
  internal static pelvitor.events.IEventListener* znx(IAppManager manager)
  {
    Action handler = () => manager.raise_FeaturesChanged(manager, EventArgs.Empty);
    Engine.FeaturesChanged += handler;
    return (pelvitor.events.IEventListener*)NewListener(() => Engine.FeaturesChanged -= handler);
  }
}
