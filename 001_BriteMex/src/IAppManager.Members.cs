/*
 * The application manager's progress, theme and operation delay, which go to the host; the
 * queued release of native references; and the native listener slot of DocumentEventListener.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PelvitorEngine;

namespace BriteMex
{
  /// <summary>The colour theme of the application.</summary>
  public enum AppTheme
  {
    Light,
    Dark,
  }

  public partial class IAppManager
  {
    /// <summary>The theme the host shows; light unless the host was set to dark.</summary>
    public AppTheme Theme
    {
      get
      {
        EngineObject theme = Engine.Find("setting", "theme");
        return theme != null && theme.Get("value") == "Dark" ? AppTheme.Dark : AppTheme.Light;
      }
    }

    /// <summary>Starts a progress bar of the host and returns its id.</summary>
    public uint StartProgress(string pTitle, int pMaximum, bool pCancelable)
    {
      return Engine.StartProgress(pTitle, pMaximum);
    }

    /// <summary>Moves a progress bar; false when the id is unknown.</summary>
    public bool SetProgress(uint pProgressId, int pValue)
    {
      return Engine.SetProgress(pProgressId, pValue);
    }

    public void EndProgress(uint pProgressId)
    {
      Engine.EndProgress(pProgressId);
    }

    /// <summary>Tells the host that a long operation starts; it shows its busy state after a delay.</summary>
    public void BeginShowOperationDelay()
    {
      Engine.Output("[busy] operation started");
    }

    public void EndShowOperationDelay()
    {
      Engine.Output("[busy] operation finished");
    }
  }

  internal static partial class EomReleaseInvoker
  {
    /// <summary>The same release for pointers typed through the application core's IUnknown names.</summary>
    internal unsafe static void InvokeRelease(App.Core.IUnknown* pObj)
    {
      InvokeRelease((eom.IUnknown*)pObj);
    }

    internal unsafe static void InvokeRelease(pelvitor.eom.IUnknown* pObj)
    {
      InvokeRelease((eom.IUnknown*)pObj);
    }

    /// <summary>
    /// Releases every queued pointer on the plug-ins' synchronization context. The list is taken
    /// and emptied under the lock, so a release queued meanwhile posts the next pass.
    /// </summary>
    private static unsafe void DoReleaseAll(object pState)
    {
      List<IntPtr> objects;
      lock (sObjects2Release)
      {
        objects = new List<IntPtr>(sObjects2Release);
        sObjects2Release.Clear();
      }
      foreach (IntPtr obj in objects)
      {
        Module1.eomRelease((eom.IUnknown*)obj);
      }
    }
  }

  internal sealed partial class DocumentEventListener
  {
    internal unsafe bool isNull()
    {
      return mRef == null;
    }

    internal unsafe void op_Assign(pelvitor.events.IEventListener* pListener)
    {
      mRef = pListener;
    }
  }
}
