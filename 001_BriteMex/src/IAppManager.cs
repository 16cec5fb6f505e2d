/*
 * Holds the application-level pieces a plug-in sees: default dialog overrides, user details, the
 * app manager with its FeaturesChanged event, and the native event listener behind that event.
 * Subscribing to FeaturesChanged creates the native listener once. Disposing the app manager
 * disposes the listener, which queues its native pointer with EomReleaseInvoker. The invoker
 * collects these pointers under a lock and posts a release pass onto the plug-in synchronization
 * context instead of releasing on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BriteMex
{
  using eom;
  using System.Threading;



  /// <summary>
  /// The default app dialog overrides simply do nothing and answer with 'false'.
  /// This means that the default dialogs should be used.
  /// </summary>
  public class DefaultAppDialogOverride : IAppDialogOverride
  {
    /// <summary>
    /// Every method fills its out or ref results with a neutral value before declining, which C#
    /// requires for out parameters.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetInsertScale(GeBoundingBox3d pBounds, [In, Out] ref LengthUnit pUnit, [In, Out] ref double pCustomScale)
    {
      pCustomScale = 1;
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool AskMoveToOrigin(out bool pMoveToOrigin)
    {
      pMoveToOrigin = true;
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool RequestArticleConversion(ArticleConversionType pType, out bool pAllowConversion)
    {
      pAllowConversion = true;
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ContinueImportWithLayerVisibilityChange(out bool pContinue)
    {
      pContinue = true;
      return false;
    }
  }

  internal static partial class EomReleaseInvoker
  {
    /// <summary>
    /// Holds pending native pointers. The list is shared by all callers and is guarded by locking
    /// the list itself.
    /// </summary>
    static List<IntPtr> sObjects2Release = new List<IntPtr>();

    internal unsafe static void InvokeRelease(IUnknown* pObj)
    {
      // Enter with Exit in finally releases the lock even if Add or the post throws.
      Monitor.Enter(sObjects2Release);
      try
      {
        var iptr = new IntPtr(pObj);
        // Only the add that takes the list from empty to one entry posts DoReleaseAll. Adds made
        // while the list is non-empty post nothing, so the list must be emptied before a later add
        // can schedule another pass. Example: three releases that arrive before the pass runs,
        // starting from an empty list, produce one posted call.
        sObjects2Release.Add(iptr);
        if (sObjects2Release.Count == 1) // only add to unmanaged thread queue the first time
          Plugin.InvokeAsync(DoReleaseAll, null);
      }
      finally
      {
        Monitor.Exit(sObjects2Release);
      }
    }
  }

  /// <summary>
  /// A read-only view of the user's details. The internal constructor and fields let only this
  /// assembly fill it.
  /// </summary>
  public class UserInfo
  {
    internal string _Organization;
    internal string _OrgNum;
    internal string _LogoURL;
    internal string _EMail;
    internal string _LastName;
    internal string _FirstName;

    public string Organization { get { return _Organization; } }
    public string OrgNum { get { return _OrgNum; } }
    public string LogoURL { get { return _LogoURL; } }
    public string EMail { get { return _EMail; } }
    public string LastName { get { return _LastName; } }
    public string FirstName { get { return _FirstName; } }

    internal UserInfo() { }
  }

  internal sealed partial class DocumentEventListener : IDisposable
  {
    #region Operators

    /// <summary>
    /// These comparisons and the implicit conversion work on the raw native pointer held in mRef.
    /// </summary>
    unsafe public static bool operator != (DocumentEventListener lhs, pelvitor.events.IEventListener* pRhs )
    {
      return lhs.mRef != pRhs;
    }

    unsafe public static bool operator == (DocumentEventListener lhs, pelvitor.events.IEventListener* pRhs )
    {
      return lhs.mRef == pRhs;
    }

    unsafe public static implicit operator pelvitor.events.IEventListener* (DocumentEventListener pObj)
    {
      return pObj.mRef; 
    }
    #endregion
    unsafe public DocumentEventListener()
    {
      mRef = null;
    }
    #region Dispose

    /// <summary>
    /// Hands the pointer to the release queue instead of releasing it here. Setting mRef to null
    /// makes a second call do nothing.
    /// </summary>
    unsafe private void DoFree()
    {
      var _disp = mRef;

      if (_disp != null)
      {
        EomReleaseInvoker.InvokeRelease((IUnknown*)_disp);
        mRef = null;
      }
    }

    private void DoSimpleCleanup()
    {
      DoFree();
    }

    /// <summary>
    /// Both branches call DoFree, so the pointer is queued whether or not disposal is explicit.
    /// </summary>
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        DoFree();
      }
      else
      {
        DoFree();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    #endregion
    unsafe pelvitor.events.IEventListener* mRef;
  }
  public partial class IAppManager : IDisposable
  {
    #region Events
    /// <summary>
    /// Adding a handler also makes sure the native listener exists. Removing a handler leaves the
    /// listener in place.
    /// </summary>
    public event EventHandler FeaturesChanged
    {
      add
      {
        mFeaturesChangedHandler = (EventHandler)Delegate.Combine(mFeaturesChangedHandler, value);
        EnableEventListener();
      }
      remove
      {
        mFeaturesChangedHandler = (EventHandler)Delegate.Remove(mFeaturesChangedHandler, value);
      }
    }
    #endregion
    #region Raise Events
    /// <summary>
    /// The null check skips raising the event when nobody is subscribed.
    /// </summary>
    internal void raise_FeaturesChanged(object pSender, EventArgs pArgs)
    {
      if (mFeaturesChangedHandler != null)
      {
        mFeaturesChangedHandler(pSender, pArgs);
      }
    }

    #endregion

    private IAppDialogOverride mActiveDialogOverride;
    public IAppDialogOverride DialogOverride { get { return mActiveDialogOverride; } set { mActiveDialogOverride = value; } }

    #region Synthetic member functions to implement
    IAppDialogOverride mDialogOverride;

    #endregion
    /// <summary>
    /// Creates the native listener from this manager only when none is held yet, so repeated
    /// subscriptions create just one. KeepAlive keeps the manager reachable until the native call
    /// returns.
    /// </summary>
    unsafe private void EnableEventListener()
    {
      if (mAppEventListener.isNull())
      {
        var _tmp = Module1.CreateAppEventListener(this);
        mAppEventListener.op_Assign((pelvitor.events.IEventListener*)_tmp);
      }
      System.GC.KeepAlive(this);
    }

    public void ResetState()
    {
    }

    #region Private attributes

    private System.Windows.Forms.IWin32Window mMainWindow;
    #endregion

    // Events
    readonly DocumentEventListener mAppEventListener;
    System.EventHandler mFeaturesChangedHandler;


    #region Dispose

    /// <summary>
    /// The finally block makes sure the listener is disposed. A false argument disposes nothing.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
        }
        finally
        {
          mAppEventListener.Dispose();
        }
      }
    }
    #endregion

    unsafe public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked Obsolete with true, so any use of it is a compile error.
  /// </summary>
  [System.Obsolete("Checking for the features is not needed/supported anymore.", true)]
  public struct AppFeatureKeys
  {
    public static string FolderManager = "pelvitor.ofml.FolderManager";
    public static string ExportDea = "pelvitor.export.dea";
    public static string ExportSkp = "pelvitor.export.skp";
    public static string ExportFbx = "pelvitor.export.fbx";
    public static string ExportObj = "pelvitor.export.obj";
    public static string ExportStl = "pelvitor.export.stl";
    public static string ExportObk = "pelvitor.ofml.export.obk";
    public static string EditLayer = "pelvitor.EditLayer";
    public static string ArticleInformation = "pelvitor.ofml.ArticleInformation";
    public static string Basket = "pelvitor.ofml.Basket";
    public static string CreateUserArticle = "pelvitor.ofml.CreateUserArticle";
  }

}
