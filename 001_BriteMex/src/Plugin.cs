/*
 * Defines the base class that every plug-in derives from, plus the small event-argument types it
 * receives. The host calls Internal_Initialize first. That call builds the document, geometry,
 * renderer, viewer, layout, room, window and logging managers and wraps some of them in legacy
 * Pelvitor-prefixed fields. The plug-in then answers identity queries and lifecycle, action and event
 * callbacks. Internal_CleanUp runs the registered clean-up handlers, then disposes and drops the
 * managers, so the public properties are null outside that window. One synchronization context,
 * shared by all plug-ins through a static field, carries Invoke and InvokeAsync callbacks.
 */
using eom;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BriteMex
{
  /// <summary>
  /// Carries the target file name and the save mode of a save event.
  /// </summary>
  public class SaveEventInfo
  {
    public string FileName;
    public SaveMode Mode;
    public SaveEventInfo(string pFileName, SaveMode pMode)
    {
      FileName = pFileName;
      Mode = pMode;
    }
  }

  /// <summary>
  /// Carries an action key with a Canceled flag. MarshalAs U1 marshals the flag as a single byte.
  /// </summary>
  public class InteractionEventInfo
  {
    public string ActionKey;
    public bool Canceled;
    public InteractionEventInfo(string pActionKey, [MarshalAs(UnmanagedType.U1)] bool pCanceled)
    {
      ActionKey = pActionKey;
      Canceled = pCanceled;
    }
  }

  /// <summary>
  /// Lets a handler veto an action by setting Canceled and supplying a CancelReason.
  /// </summary>
  public class VetoableActionEventInfo
  {
    public bool Canceled;
    public string CancelReason;
    public VetoableActionEventInfo([MarshalAs(UnmanagedType.U1)] bool pCanceled, string pCancelReason)
    {
      Canceled = pCanceled;
      CancelReason = pCancelReason;
    }
  }

  /// <summary>
  /// Supplies the entities affected by an event. Subclasses provide both untyped GetEntities
  /// overloads.
  /// </summary>
  public abstract class EntityEventInfo
  {
    public abstract ReadOnlyCollection<DbEntity> GetEntities(string pCustomType);

    public abstract ReadOnlyCollection<DbEntity> GetEntities();

    /// <summary>
    /// Filters the untyped list down to T. For each listed type the match uses an is test, so
    /// derived types are included: asking for DbDimension also returns DbRotatedDimension entities.
    /// Any other T falls back to a cast, and entities that throw InvalidCastException are skipped.
    /// Example: from [DbCircle, DbText, DbCircle] with T = DbCircle, the result holds the two
    /// circles in their original order.
    /// </summary>
    public ReadOnlyCollection<T> GetEntities<T>() where T: DbEntity
    {
      // Starts empty. The result is returned wrapped read-only, so callers cannot change it.
      var entities = new List<T>(new List<T>());
      foreach (var entity in this.GetEntities())
      {
        if (typeof(T) == typeof(Layout.DbStamp))
        {
          if (entity is Layout.DbStamp)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(Layout.DbViewport))
        {
          if (entity is Layout.DbViewport)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbTwoLineAngularDimension))
        {
          if (entity is DbTwoLineAngularDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbThreePointAngularDimension))
        {
          if (entity is DbThreePointAngularDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbRotatedDimension))
        {
          if (entity is DbRotatedDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbRadialDimension))
        {
          if (entity is DbRadialDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbDiametricDimension))
        {
          if (entity is DbDiametricDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbArcDimension))
        {
          if (entity is DbArcDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbAlignedDimension))
        {
          if (entity is DbAlignedDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbDimension))
        {
          if (entity is DbDimension)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbText))
        {
          if (entity is DbText)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbLight))
        {
          if (entity is DbLight)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbImage))
        {
          if (entity is DbImage)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbEllipse))
        {
          if (entity is DbEllipse)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbCircle))
        {
          if (entity is DbCircle)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbCurve))
        {
          if (entity is DbCurve)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbPolyline))
        {
          if (entity is DbPolyline)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbPoint))
        {
          if (entity is DbPoint)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbMesh))
        {
          if (entity is DbMesh)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbAttributeDefinition))
        {
          if (entity is DbAttributeDefinition)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbArrangement))
        {
          if (entity is DbArrangement)
            entities.Add((T)entity);
          continue;
        }
        if (typeof(T) == typeof(DbBlockReference))
        {
          if (entity is DbBlockReference)
            entities.Add((T)entity);
          continue;
        }
        // A null entity passes this cast and is added, unlike the is tests above, which skip it.
        try
        {
          entities.Add((T)entity);
        }
        catch (InvalidCastException)
        {
          // Entities that are not of the requested type are skipped.
        }
      }
      return entities.AsReadOnly();
    }
  }


  /// <summary>
  /// The Guid attribute fixes the COM identity of this type.
  /// </summary>
  [Guid("F90F6578-0113-41AD-9735-4D139C692D87")]
  public abstract class Plugin : IModuleProvider
  {
    #region Module member delegates
    /// <summary>
    /// These are manager references for derived plug-ins. Using any field marked Obsolete with true
    /// is a compile error, and EditorBrowsable Never hides it from completion lists.
    /// </summary>
    protected IActionManager PelvitorActions;

    protected IAppManager PelvitorApp;
    protected IArticleManager PelvitorArticles;
    [Obsolete("Please use Plugin.Document.Blocks.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected IBlockManager PelvitorBlocks;
    [Obsolete("Please use Plugin.Document.Cameras.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected ICameraManager PelvitorCameras;
    [Obsolete("Please use Plugin.Document.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected IDocumentManager PelvitorDocument;
    [Obsolete("Please use Plugin.Geometry.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected IGeometryManager PelvitorGeometry;
    [Obsolete("Please use Plugin.Document.Layers.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected ILayerManager PelvitorLayers;
    [Obsolete("Please use Plugin.Layouts.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected Layout.LayoutManager PelvitorLayout;
    [Obsolete("Please use Plugin.Document.Lights.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected ILightManager PelvitorLights;
    [Obsolete("Please use Plugin.Document.Materials.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected IMaterialManager PelvitorMaterials;
    [Obsolete("Please use Plugin.Renderers.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected RendererManager PelvitorRender;
    [Obsolete("Please use Plugin.Renderers.RenderStyles", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected IRenderStyleManager PelvitorRenderStyles;
    [Obsolete("Please use Plugin.Rooms.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected Room.RoomModule PelvitorRoom;
    protected IUndoManager PelvitorUndo;
    protected IUtilities PelvitorUtils;

    [Obsolete("Please use Plugin.Viewer.", true), EditorBrowsable(EditorBrowsableState.Never)]
    protected IViewManager PelvitorViews;
    #endregion

    /// <summary>
    /// These are the identity strings the host queries, and every derived plug-in must supply them.
    /// </summary>
    public abstract string PelvitorGetGlobalIdentifier();
    public abstract string PelvitorGetName();
    public abstract string PelvitorGetVendor();
    public abstract string PelvitorGetDescription();
    public abstract string PelvitorGetVersion();
    public virtual IntPtr PelvitorGetCustomData()
    {
      IntPtr _result = new IntPtr(0);
      return _result;
    }
    /// <summary>
    /// Reports success by default. MarshalAs U1 makes the bool cross to native code as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool PelvitorInitialize(string pPluginPath) { return true; }
    public virtual void PelvitorFinalize() {}

    public virtual void PelvitorActivate() { }
    public virtual void PelvitorDeactivate() { }
    public virtual void PelvitorEvent(EventType pEventType, object pParameter) { }
    public virtual void PelvitorAction(string pActionKey, string pArguments) { }
    /// <summary>
    /// By default every action counts as available.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool PelvitorIsActionAvailable(string pActionKey) { return true; }

    //
    // Windowing
    //

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool PelvitorSetWindowContent(Window pWindow) { return false; }
    /// <summary>
    /// Returns null by default, not an empty sequence, so callers must check for null.
    /// </summary>
    public virtual IEnumerable<string> PelvitorGetContextMenuUIKeys() { return null; }

    /// <summary>
    /// pWait true uses Send, which blocks until the callback has run on the shared context. False
    /// uses Post, which queues the callback and returns at once. sSyncContext is set only in
    /// Internal_Initialize, so at least one plug-in must be initialized before this is called.
    /// </summary>
    public void Invoke(System.Threading.SendOrPostCallback pCallback, object pParam, [MarshalAs(UnmanagedType.U1)] bool pWait)
    {
      if (pWait)
      {
        sSyncContext.Send(pCallback, pParam);
      }
      else
      {
        sSyncContext.Post(pCallback, pParam);
      }
    }
    /// <summary>
    /// Always posts without waiting. It is used for work that must not block the caller, such as
    /// the queued native releases.
    /// </summary>
    internal static void InvokeAsync(System.Threading.SendOrPostCallback pCallback, object pParam)
    {
      sSyncContext.Post(pCallback, pParam);
    }

    /// <summary>
    /// Each handler runs once in Internal_CleanUp, and the list is then emptied.
    /// </summary>
    List<Internal.IPluginCleanUpHandler> mCleanUpHandlers = new List<Internal.IPluginCleanUpHandler>();

    internal void registerCleanUpHandler(Internal.IPluginCleanUpHandler pHandler)
    {
      // Null is ignored. Adding the same handler twice stores it twice, so it later runs twice.
      if (pHandler != null)
        mCleanUpHandlers.Add(pHandler);
    }

    internal void unregisterCleanUpHandler(Internal.IPluginCleanUpHandler pHandler)
    {
      // List.Remove drops only the first matching entry.
      if (pHandler != null)
        mCleanUpHandlers.Remove(pHandler);
    }

    /// <summary>
    /// The field is static, so the first plug-in to initialize sets it for all of them. Later
    /// initializations keep the existing context.
    /// </summary>
    static Internal.PelvitorSynchronizationContext sSyncContext = null;

    /// <summary>
    /// Order matters here. mDocument must exist before the RendererManager, which takes its
    /// Cameras. The viewer and the layouts then share the renderer's RenderStyles. The obsolete
    /// wrappers are built last, around the managers they delegate to.
    /// </summary>
    public void Internal_Initialize(Internal.IModuleProvider pProvider)
    {
      if (sSyncContext == null)
        sSyncContext = pProvider.GetInternalUtils().GetSynchronizationContext();

      mRooms = new Room.RoomModule();
      mWindows = new WindowManager(this);
      PelvitorActions = pProvider.GetActionManager();
      // Each plug-in gets its own app manager, unlike the shared synchronization context.
      PelvitorApp = new IAppManager();
      PelvitorArticles = new IArticleManager(this);
      mDocument = new DocumentManager(PelvitorApp, pProvider.GetInternalUtils());
      mGeometry = new GeometryManager(pProvider.GetInternalUtils());
      var render = new RendererManager(mDocument.Cameras, pProvider.GetInternalUtils());
      mRenderers = render;
      mViewer = new ViewManager(render.RenderStyles);
      mLayouts = new Layout.LayoutManager(mRenderers.RenderStyles);
      mLog = new Logger(this);
      PelvitorUndo = pProvider.GetUndoManager();
      PelvitorUtils = new IUtilities();
      initObsoleteWrappers();
    }
    
    /// <summary>
    /// Builds the obsolete wrappers around the managers they delegate to; being marked obsolete
    /// itself, it may set the error-level obsolete fields.
    /// </summary>
    [Obsolete("Sets the obsolete wrappers of Internal_Initialize.")]
    private void initObsoleteWrappers()
    {
      PelvitorBlocks = new IBlockManager(mDocument.Blocks);
      PelvitorCameras = new ICameraManager(mDocument.Cameras);
      PelvitorDocument = new IDocumentManager(mDocument);
      PelvitorGeometry = new IGeometryManager(mGeometry);
      PelvitorLayers = new ILayerManager(mDocument.Layers);
      PelvitorLayout = mLayouts;
      PelvitorLights = new ILightManager(mDocument.Lights);
      // Reads mDocument back through the virtual Document property, so an override of Document
      // changes what PelvitorMaterials wraps.
      PelvitorMaterials = new IMaterialManager(Document.Materials);
      var render1 = mRenderers;
      PelvitorRender = render1;
      PelvitorRenderStyles = new IRenderStyleManager(render1.RenderStyles);
      PelvitorRoom = mRooms;
      PelvitorViews = new IViewManager(mViewer);
    }

    [Obsolete("Clears the obsolete wrappers of Internal_CleanUp.")]
    private void releaseObsoleteWrappers()
    {
      PelvitorBlocks = null;
      PelvitorCameras = null;
      PelvitorDocument = null;
      PelvitorGeometry = null;
      PelvitorLayers = null;
      PelvitorLayout = null;
      PelvitorLights = null;
      PelvitorMaterials = null;
      PelvitorRender = null;
      PelvitorRenderStyles = null;
      PelvitorRoom = null;
      PelvitorUndo = null;
      PelvitorUtils = null;
      PelvitorViews = null;
    }

    /// <summary>
    /// The handlers run first, while every manager is still assigned, so they can still reach them.
    /// </summary>
    public void Internal_CleanUp()
    {
      foreach (var handler in mCleanUpHandlers)
        handler.CleanUp();
      // Clearing the list stops a second clean-up from running the handlers again.
      mCleanUpHandlers.Clear();
     
      PelvitorActions = null;
      PelvitorApp = null;
      PelvitorArticles = null;
      releaseObsoleteWrappers();
      mDocument = null;
      mGeometry = null;
      mLayouts = null;
      ReleaseLogger(ref mLog);
      
      // Each renderer gets CleanUp before the manager reference is dropped. A null manager, as
      // after an earlier clean-up, skips the loop.
      var renderers = mRenderers;
      if (renderers != null)
      {
        foreach (Renderer renderer in renderers.GetAllRenderers())
        {
          renderer.CleanUp();
        }
      }
      mRenderers = null;
      mRooms = null;
      mViewer = null;
      // The null check together with ReleaseWindows clearing the field makes a repeated clean-up
      // do nothing for windows.
      if (mWindows != null)
      {
        ReleaseWindows(ref mWindows);
      }
    }

    /// <summary>
    /// Taking the field by reference lets this helper dispose and clear it in one step, so the
    /// field never keeps a disposed logger.
    /// </summary>
    private void ReleaseLogger(ref Logger pObjectRef)
    {
      var logger = pObjectRef;
      if (logger != null) ((IDisposable)logger).Dispose();
      pObjectRef = null;
    }

    private void ReleaseWindows(ref WindowManager pObjectRef)
    {
      var windows = pObjectRef;
      if (windows != null) ((IDisposable)windows).Dispose();
      pObjectRef = null;
    }

    /// <summary>
    /// Access global dimension style manager settings.
    /// </summary>
    [Obsolete("Please use Plugin.Document.DimStyles.", true), EditorBrowsable(EditorBrowsableState.Never)]
    virtual public DimensionStyleManager DimStyles
    {
      get { return mDocument.DimStyles; }
    }

    /// <summary>
    /// These accessors return the fields set in Internal_Initialize. Before that call, or after
    /// Internal_CleanUp, they return null.
    /// </summary>
    virtual public DocumentManager Document
    {
      get { return mDocument; }
    }

    virtual public GeometryManager Geometry
    {
      get { return mGeometry; }
    }

    virtual public Layout.LayoutManager Layouts
    {
      get { return mLayouts; }
    }

    virtual public Logger Log
    {
      get { return mLog; }
    }

    virtual public RendererManager Renderers
    {
      get { return mRenderers; }
    }

    virtual public Room.RoomModule Rooms
    {
      get { return mRooms; }
    }

    virtual public ViewManager Viewer
    {
      get { return mViewer; }
    }

    virtual public WindowManager Windows
    {
      get { return mWindows; }
    }

    /// <summary>
    /// Gives code in this assembly the app manager without going through the protected field.
    /// </summary>
    internal IAppManager GetAppInternal()
    {
      return PelvitorApp;
    }

    DocumentManager mDocument;
    GeometryManager mGeometry;
    Layout.LayoutManager mLayouts;
    Logger mLog;
    RendererManager mRenderers;
    Room.RoomModule mRooms;
    ViewManager mViewer;
    WindowManager mWindows;
  }
}
