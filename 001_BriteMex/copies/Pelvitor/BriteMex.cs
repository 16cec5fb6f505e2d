// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Pelvitor/BriteMex.cs.

// The built copy: src/msclr/interop/msclr_Interop.cs:83-115
namespace msclr {
namespace interop {
    /// <summary>
    /// Gathers objects in _clean_up_list and disposes them together when the context itself is
    /// disposed.
    /// </summary>
    internal class marshal_context: System.IDisposable
    {
      public marshal_context()
      {}


      /// <summary>
      /// The field is readonly, so the list object is never replaced. Entries that are not
      /// IDisposable stay in it but are skipped on Dispose.
      /// </summary>
      internal readonly LinkedList<Object> _clean_up_list = new LinkedList<Object>();

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0)
      {
        // Only the explicit Dispose path (true) walks the list. Dispose(false) does nothing.
        if (A_0)
        {
          // Release unmanaged resources
          foreach (Object obj in _clean_up_list)
          {
            // The as-cast gives null for entries that are not IDisposable, so mixed entries can
            // share one list without throwing.
            IDisposable disp = obj as IDisposable;
            if (disp != null) disp.Dispose();
          }
        }
      }

      /// <summary>
      /// Calls Dispose(true) first and then suppresses finalization, in the usual order of the
      /// dispose pattern.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
        System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Carries no state and has no members besides its empty constructor.
      /// </summary>
      public class ContextScope
      {
        public ContextScope()
        {}
      }
    }
}
}

// The built copy: src/DbEntityCallbacks.cs:9-19
namespace BriteMex {
  /// <summary>
  /// Both callbacks have empty bodies, so a subclass overrides only the notifications it needs.
  /// </summary>
  public abstract class DbEntityCallbacks
  {
    /// <summary>
    /// Receives the entity id, its transform and a flag telling whether the change is transient.
    /// The base class ignores all three.
    /// </summary>
    public virtual void NotifyTransform(String pEntityId, GeMatrix pTransform, bool pTransient){}
    public virtual void NotifyErase    (String pEntityId){}
  }
}

// The older namespace Pelvitor.Plugin: the built copies are in namespace BriteMex (Plugin.cs, IActionManager.cs, IAppManager.cs, IDocumentManager.cs).
namespace Pelvitor
{
  namespace Plugin
  {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Threading;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ExceptionServices;



    /// <summary>
    /// Pairs a file name with a save mode. Both are public fields, so they can be read and changed
    /// after construction.
    /// </summary>
    public class SaveEventInfo
    {
      public SaveEventInfo(String pFileName, SaveMode pMode)
      {
        FileName    = pFileName;
        Mode        = pMode;
      }
      
      public String   FileName ;
      public SaveMode Mode     ;
    }
    
		/// <summary>
		/// Carries an action key and whether the interaction was canceled. Both fields are public
		/// and writable.
		/// </summary>
		public class InteractionEventInfo
		{
			public InteractionEventInfo(String pActionKey, bool pCanceled)
			{
				ActionKey = pActionKey;
				Canceled  = pCanceled;
			}

			[SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "ActionKey")]
			public String ActionKey;
			public bool   Canceled ;
		}
  
    /// <summary>
    /// Subclasses supply the two abstract GetEntities overloads. The generic overload below filters
    /// the untyped list by the type T.
    /// </summary>
    public abstract class EntityEventInfo
    {
      public abstract ReadOnlyCollection<DbEntity> GetEntities(String pCustomType);
      public abstract ReadOnlyCollection<DbEntity> GetEntities();
      
      // FxCop note: Although called differently, this is just a more readable version 
      //             of GetEntities(String). Safe to ignore by intention.
      [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Type")]
      public ReadOnlyCollection<T> GetEntities<T>() where T : DbEntity
      {
        // The list starts empty and collects the entities that match T.
        List<T> aList = new List<T>(new List<T>());
        
        // Each entity is tested against T once. Example: with T = DbCircle and entities [circle,
        // mesh], the circle is added, the mesh is skipped by the continue, and the result holds
        // one item.
        foreach (DbEntity lEntity in GetEntities())
        {
          // fast route for internal types
          if (typeof(T) == typeof(DbBlockReference))
          {
            // The typeof tests compare T exactly, so only the listed types take a fast branch. A T
            // that derives from one of them falls through to the generic cast below.
            if (lEntity is DbBlockReference)
              aList.Add(lEntity as T);
            // The continue skips the generic cast, so an entity that fails the is test is dropped
            // without the cost of an exception.
            continue;
          }
          if (typeof(T) == typeof(DbArrangement))
          {
            if (lEntity is DbArrangement)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbAttributeDefinition))
          {
            if (lEntity is DbAttributeDefinition)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbMesh))
          {
            if (lEntity is DbMesh)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbPoint))
          {
            if (lEntity is DbPoint)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbPolyline))
          {
            if (lEntity is DbPolyline)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbCurve))
          {
            if (lEntity is DbCurve)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbCircle))
          {
            if (lEntity is DbCircle)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbEllipse))
          {
            if (lEntity is DbEllipse)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbImage))
          {
            if (lEntity is DbImage)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbLight))
          {
            if (lEntity is DbLight)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbText))
          {
            if (lEntity is DbText)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbDimension))
          {
            if (lEntity is DbDimension)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbAlignedDimension))
          {
            if (lEntity is DbAlignedDimension)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbArcDimension))
          {
            if (lEntity is DbArcDimension)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbDiametricDimension))
          {
            if (lEntity is DbDiametricDimension)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbRadialDimension))
          {
            if (lEntity is DbRadialDimension)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbRotatedDimension))
          {
            if (lEntity is DbRotatedDimension)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbThreePointAngularDimension))
          {
            if (lEntity is DbThreePointAngularDimension)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(DbTwoLineAngularDimension))
          {
            if (lEntity is DbTwoLineAngularDimension)
              aList.Add(lEntity as T);
            continue;
          }
          // Types from the Layout namespace are matched the same way as the drawing entities
          // above.
          if (typeof(T) == typeof(Layout.DbViewport))
          {
            if (lEntity is Layout.DbViewport)
              aList.Add(lEntity as T);
            continue;
          }
          if (typeof(T) == typeof(Layout.DbStamp))
          {
            if (lEntity is Layout.DbStamp)
              aList.Add(lEntity as T);
            continue;
          }
          
          // generic
          try
          {
            // For any T not listed above, the direct cast adds entities of type T, and the caught
            // InvalidCastException drops the rest. With T = DbEntity, every entity is added.
            aList.Add((T)lEntity);
          } 
          catch (InvalidCastException)
          {}
        }
        
        // Wrapped read-only, so callers cannot add to or remove from the result. An empty source
        // gives an empty collection.
        return aList.AsReadOnly();
      }
    }

    /// <summary>
    /// The manager fields are set in Internal_Initialize and cleared in Internal_CleanUp. The
    /// manager properties therefore return null before the first call and after the second.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
    [Guid("F90F6578-0113-41AD-9735-4D139C692D87")]
    public abstract class Plugin : IModuleProvider
    {
      public Plugin()
      {}
      static Plugin()
      {}

      /// <summary>
      /// With pWait true, Send runs the callback and returns after it has finished. With false,
      /// Post queues it and returns at once. Both use the static context, which stays null until
      /// some plugin has run Internal_Initialize.
      /// </summary>
      public void Invoke(SendOrPostCallback pCallback, Object pParam, bool pWait)
      {
        if (pWait)
          sSyncContext.Send(pCallback, pParam);
        else
          sSyncContext.Post(pCallback, pParam);
      }

      /// <summary>
      /// Static, so code that holds no plugin instance, such as the release invoker, can queue
      /// work. It always posts and never waits.
      /// </summary>
      internal static void InvokeAsync(SendOrPostCallback pCallback, Object pParam)
      {
        sSyncContext.Post(pCallback, pParam);
      }

      /// <summary>
      /// A null handler is ignored. The same handler may be added twice, and it then gets CleanUp
      /// once for each registration.
      /// </summary>
      internal void registerCleanUpHandler(IPluginCleanUpHandler pHandler)
      {
        if (pHandler != null)
          mCleanUpHandlers.Add(pHandler);
      }
      internal void unregisterCleanUpHandler(IPluginCleanUpHandler pHandler)
      {
        // List.Remove drops only the first match, so a handler that was registered twice stays
        // registered once after one call.
        if (pHandler != null)
          mCleanUpHandlers.Remove(pHandler);
      }

      public abstract String      PelvitorGetGlobalIdentifier();
      public abstract String      PelvitorGetName();
      public abstract String      PelvitorGetVendor();
      public abstract String      PelvitorGetDescription();
      public abstract String      PelvitorGetVersion();
      [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "void")]
      public virtual  IntPtr      PelvitorGetCustomData()                        {return new IntPtr(0);}

      /// <summary>
      /// By default initialization reports success by returning true.
      /// </summary>
      public virtual  bool        PelvitorInitialize (String pPluginPath)        {return true;}
      public virtual  void        PelvitorFinalize   ()                          {               }

      public virtual  void        PelvitorActivate()                             {               }
      public virtual  void        PelvitorDeactivate()                           {               }

      public virtual  void        PelvitorEvent(EventType pEventType, Object pParameter) {}

      public virtual  void        PelvitorAction(String pActionKey, String pArguments){}
      /// <summary>
      /// By default every action key is reported as available.
      /// </summary>
      public virtual  bool        PelvitorIsActionAvailable(String pActionKey)          {return true;}

      /// <summary>
      /// By default this returns false and leaves the window untouched.
      /// </summary>
      public virtual bool         PelvitorSetWindowContent   (Window pWindow)           {return false;}
      /// <summary>
      /// By default this returns null, not an empty sequence, so callers must test for null.
      /// </summary>
      public virtual IEnumerable<String> PelvitorGetContextMenuUIKeys()                 {return null;}

      internal IAppManager        GetAppInternal()                                 {return PelvitorApp;}

      /// <summary>
      /// Disposes the object if it implements IDisposable, then sets the caller's field to null
      /// through the ref. The field cannot be used after disposal.
      /// </summary>
      private void doCleanupObjectManagement<T>(ref T pObject) where T : class
      {
        IDisposable lDisposable;

        lDisposable = (pObject as IDisposable);
        if (lDisposable != null)
          lDisposable.Dispose();
        pObject = null;
      }

      /// <summary>
      /// Static and shared by all Plugin instances. The first Internal_Initialize sets it, and
      /// later calls keep that value.
      /// </summary>
      private static PelvitorSynchronizationContext sSyncContext;
      
      /// <summary>
      /// Order matters here. PelvitorApp must exist before DocumentManager, mDocument before
      /// RendererManager reads its Cameras, and mRenderers before ViewManager and LayoutManager
      /// read its RenderStyles.
      /// </summary>
      public void Internal_Initialize(BriteMex.Internal.IModuleProvider pProvider)
      {
        // Assigned only while still null, so the provider of the first plugin to initialize
        // decides the context for all plugins.
        if (sSyncContext == null)
          sSyncContext = pProvider.GetInternalUtils().GetSynchronizationContext();
        
        mRooms      = new BriteMex.Room.RoomModule();
        mWindows    = new WindowManager(this);
        PelvitorActions  = pProvider.GetActionManager();
        PelvitorApp      = new IAppManager();
        PelvitorArticles = new IArticleManager(this);
        mDocument   = new DocumentManager(PelvitorApp, pProvider.GetInternalUtils());
        mGeometry   = new GeometryManager(pProvider.GetInternalUtils());
        mRenderers  = new RendererManager(mDocument.Cameras, pProvider.GetInternalUtils());
        mViewer     = new ViewManager(mRenderers.RenderStyles);
        mLayouts    = new BriteMex.Layout.LayoutManager(mRenderers.RenderStyles);
        mLog        = new Logger(this);
        PelvitorUndo     = pProvider.GetUndoManager();
        PelvitorUtils    = new IUtilities();
            
        // These wrappers take the managers built above, so they must come after them.
        PelvitorBlocks                   = new IBlockManager       (mDocument.Blocks);
        PelvitorCameras                  = new ICameraManager      (mDocument.Cameras);
        PelvitorDocument                 = new IDocumentManager    (mDocument);
        PelvitorGeometry                 = new IGeometryManager    (mGeometry);
        PelvitorLayers                   = new ILayerManager       (mDocument.Layers);
        PelvitorLayout                   = mLayouts;
        PelvitorLights                   = new ILightManager       (mDocument.Lights);
        // Reads through the virtual Document property rather than mDocument. An override of
        // Document therefore decides which material manager gets wrapped.
        PelvitorMaterials                = new IMaterialManager    (Document.Materials);
        PelvitorRender                   = mRenderers;
        PelvitorRenderStyles             = new IRenderStyleManager (mRenderers.RenderStyles);
        PelvitorRoom                     = mRooms;
        PelvitorViews                    = new IViewManager        (mViewer);
      }
      
      /// <summary>
      /// Cleanup handlers run first, while every manager is still set. The list is then cleared, so
      /// a second call runs none of them.
      /// </summary>
      public void Internal_CleanUp()
      {
        foreach (IPluginCleanUpHandler Handler in mCleanUpHandlers)
          Handler.CleanUp();
        mCleanUpHandlers.Clear();

        PelvitorActions    = null;
        PelvitorApp        = null;
        PelvitorArticles   = null;
        PelvitorBlocks     = null;
        PelvitorCameras    = null;
        PelvitorDocument   = null;
        PelvitorGeometry   = null;
        PelvitorLayers     = null;
        PelvitorLayout     = null;
        PelvitorLights     = null;
        PelvitorMaterials  = null;
        PelvitorRender     = null;
        PelvitorRenderStyles = null;
        PelvitorRoom       = null;
        PelvitorUndo       = null;
        PelvitorUtils      = null;
        PelvitorViews      = null;
        
        mDocument     = null;
        mGeometry     = null;
        mLayouts      = null;
        // mLog and mWindows are disposed as well as cleared. The other managers are only set to
        // null.
        doCleanupObjectManagement(ref mLog    );
        
        // Each renderer gets CleanUp while mRenderers is still set, since the list of renderers is
        // read from it.
        foreach (Renderer lRenderer in mRenderers.GetAllRenderers())
          lRenderer.CleanUp();
        mRenderers    = null;
        
        mRooms        = null;
        mViewer       = null;
        doCleanupObjectManagement(ref mWindows);
      }
      
      /// <summary>
      /// Reads mDocument directly, so it has a value only between Internal_Initialize and
      /// Internal_CleanUp.
      /// </summary>
      [Obsolete("Please use Plugin.Document.DimStyles.", true)] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual DimensionStyleManager    DimStyles         {get{return mDocument.DimStyles;}}
      
      
      // ************** Partitioned Manager Interface ************** //
      public virtual DocumentManager          Document          {get{return mDocument;}}
      /// <summary>
      /// These properties are virtual and return the private fields by default, so a subclass may
      /// return other managers.
      /// </summary>
      public virtual GeometryManager          Geometry          {get{return mGeometry;}}
      public virtual BriteMex.Layout.LayoutManager        Layouts           {get{return mLayouts;}}
      public virtual Logger                   Log               {get{return mLog;}}
      public virtual RendererManager          Renderers         {get{return mRenderers;}}
      public virtual BriteMex.Room.RoomModule             Rooms             {get{return mRooms;}}
      public virtual ViewManager              Viewer            {get{return mViewer;}}
      public virtual WindowManager            Windows           {get{return mWindows;}}

      #region Members
      #pragma warning disable 1591
      ///<summary>The currently active application instance.</summary>
      protected IAppManager                 PelvitorApp;
      ///<summary>Handles actions userts can trigger.</summary>
      protected IActionManager              PelvitorActions;
      ///<summary>Manages articles and article selections.</summary>
      protected IArticleManager             PelvitorArticles;
      ///<summary>Manages blocks and block references.</summary>
      [Obsolete("Please use Plugin.Document.Blocks.", true)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected IBlockManager               PelvitorBlocks;
      ///<summary>Manages cameras.</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Please use Plugin.Document.Cameras.", true)] 
      protected ICameraManager              PelvitorCameras;
      ///<summary>Provides access to application settings.</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Please use Plugin.Document.", true)] 
      protected IDocumentManager            PelvitorDocument;
      ///<summary>Class for creation of meshes and polylines.</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Please use Plugin.Geometry.", true)] 
      protected IGeometryManager            PelvitorGeometry;
      ///<summary>Contains functions for layer administration.</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Please use Plugin.Document.Layers.", true)] 
      protected ILayerManager               PelvitorLayers;
      ///<summary>Manages paper layouts.</summary>
      [Obsolete("Please use Plugin.Layouts.", true)] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected BriteMex.Layout.LayoutManager   PelvitorLayout;
      ///<summary>Administrates scene lights.</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Please use Plugin.Document.Lights.", true)] 
      protected ILightManager               PelvitorLights;
      ///<summary>Manages materials.</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Please use Plugin.Document.Materials.", true)] 
      protected IMaterialManager            PelvitorMaterials;
      ///<summary>Renderer management.</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Please use Plugin.Renderers.", true)] 
      protected RendererManager             PelvitorRender;
      ///<summary>Renderers administration.</summary>
      [Obsolete("Please use Plugin.Renderers.RenderStyles", true)] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected IRenderStyleManager         PelvitorRenderStyles;
      ///<summary>Room management plugin hooks.</summary>
      [Obsolete("Please use Plugin.Rooms.", true)] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected BriteMex.Room.RoomModule  PelvitorRoom;
      ///<summary>Undo manager administrates the command queue.</summary>
      protected IUndoManager                PelvitorUndo;
      ///<summary>Some utilties that don't fit anywhere else. Should eventually called Plugin.Environment.</summary>
      protected IUtilities                  PelvitorUtils;
      ///<summary>Manages interaction between user and application view.</summary>
      [Obsolete("Please use Plugin.Viewer.", true)] 
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected IViewManager                PelvitorViews;

      /// <summary>
      /// Created with the plugin and filled through registerCleanUpHandler. Internal_CleanUp
      /// empties it.
      /// </summary>
      private List<IPluginCleanUpHandler>   mCleanUpHandlers = new List<IPluginCleanUpHandler>();
      #pragma warning restore 1591
      #endregion

      #region NewInterface

      private DocumentManager                 mDocument;
      private GeometryManager                 mGeometry;
      private BriteMex.Layout.LayoutManager               mLayouts;
      private Logger                          mLog;
      private RendererManager                 mRenderers;
      private BriteMex.Room.RoomModule                    mRooms;
      private ViewManager                     mViewer;
      private WindowManager                   mWindows;
      #endregion
    }


    /// <summary>
    /// Subclasses implement registration of actions and tools by key. The protected constructor
    /// ties each manager to one plugin.
    /// </summary>
    public abstract class IActionManager
    {
      public abstract void RegisterAction(String pActionKey);
      public abstract void UnregisterAction(String pActionKey);
      public abstract void RegisterTool(String pToolKey, ITool pTool);
      public abstract void UnregisterTool(String pToolKey);

      #region Internal
      private Plugin mPlugin;
      #endregion
      
      protected IActionManager(Plugin pPlugin)
      {mPlugin = pPlugin;}
    }


    /// <summary>
    /// Every method returns false and fills its out or ref arguments with fixed defaults.
    /// Subclasses override only the dialogs they want to change.
    /// </summary>
    public class DefaultAppDialogOverride : IAppDialogOverride
    {
      public virtual bool GetInsertScale(GeBoundingBox3d pBounds, ref LengthUnit pUnit, ref double pCustomScale)
      {
        // Only the scale is set, to 1.0. pUnit keeps the value the caller passed in.
        pCustomScale = 1.0;
        return false;
      }

      public virtual bool RequestArticleConversion(ArticleConversionType pType, out Boolean pAllowConversion)
      {
        // Conversion is allowed by default.
        pAllowConversion = true;
        return false;
      }

      public virtual bool ContinueImportWithLayerVisibilityChange(out Boolean pContinue)
      {
        // Continuing the import is the default.
        pContinue = true;
        return false;
      }
    }

    internal static partial class EomReleaseInvoker
    {
      /// <summary>
      /// Holds the native pointers waiting for release. The add below happens under a lock on this
      /// list.
      /// </summary>
      private static List<IntPtr> sObjects2Release = new List<IntPtr>();

      internal static unsafe void InvokeRelease(App.Core.IUnknown* pObj)
      {
        lock (sObjects2Release)
        {
          sObjects2Release.Add(new IntPtr(pObj));
          // Only the add that takes the list from empty to one entry posts DoReleaseAll. Later
          // adds, made before the list is emptied again, join that pending batch. Example: three
          // releases in a row post once, and the list then holds three pointers.
          if (sObjects2Release.Count == 1)
          {// first entry since last executing DoReleaseAll(). Otherwise there is another event already on the stack
            // Posting defers the release to the shared synchronization context instead of running
            // it on the caller's thread.
            Plugin.InvokeAsync(DoReleaseAll, null);
          }
        }
      }
    }

    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
    internal sealed class EomReleaseHandle : IDisposable
    {
      /// <summary>
      /// Starts null. A non-null value is the listener that this handle hands over for release on
      /// Dispose.
      /// </summary>
      private unsafe pelvitor.events.IEventListener* mRef;
      
      public unsafe EomReleaseHandle()
      {
        mRef = null;
      }

      /// <summary>
      /// Returns the raw pointer and keeps ownership. The handle still queues it for release.
      /// </summary>
      public unsafe pelvitor.events.IEventListener* op_Implicit()
      {
        return mRef;
      }
      
      /// <summary>
      /// Compares the stored pointer with pRhs, so passing null tests whether a listener is held.
      /// </summary>
      public unsafe bool op_Inequality(pelvitor.events.IEventListener* pRhs)
      {
        return mRef != pRhs;
      }
      
      [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Is Correct.")]
      [HandleProcessCorruptedStateExceptions]
      protected unsafe void Dispose(Boolean A_0)
      {
        // Both branches do the same thing: queue the pointer for release and set the field to
        // null. A second Dispose finds null and does nothing.
        if (A_0)
        { // natural call
          if (mRef != null)
          {
            EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)mRef);
            mRef = null;
          }
        }
        else
        {// Clean up unmanaged
          if (mRef != null)
          {
            EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)mRef);
            mRef = null;
          }
        }
      }
      
      /// <summary>
      /// Calls Dispose(true) and then SuppressFinalize, in the usual order of the dispose pattern.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Obsolete with error set to true, so any reference to this struct fails to compile.
    /// </summary>
    [Obsolete("Checking for the features is not needed/supported anymore.", true)]
    public struct AppFeatureKeys
    {
      public static String FolderManager      = "pelvitor.ofml.FolderManager";
      public static String ExportDea          = "pelvitor.export.dea";
      public static String ExportSkp          = "pelvitor.export.skp";
      public static String ExportFbx          = "pelvitor.export.fbx";
      public static String ExportObj          = "pelvitor.export.obj";
      public static String ExportStl          = "pelvitor.export.stl";
      public static String ExportObk          = "pelvitor.ofml.export.obk";
      public static String EditLayer          = "pelvitor.EditLayer";
      public static String ArticleInformation = "pelvitor.ofml.ArticleInformation";
      public static String Basket             = "pelvitor.ofml.Basket";
      public static String CreateUserArticle  = "pelvitor.ofml.CreateUserArticle";
    }

    /// <summary>
    /// Gives every drawable a layer name as a public field.
    /// </summary>
    public abstract class GeDrawable
    {
      public String Layer;
    }

    /// <summary>
    /// Holds the geometry in public arrays. MaterialObj is internal and is not set by this class.
    /// </summary>
    public class GeMesh : GeGeometry
    {
      public GeVec3f[] Vertices;
      public GeVec3f[] Normals;
      public GeVec2f[] TexCoords;
      public int[]     EdgeVisibilities;
      public String    Material;
      public bool      DoubleSided;
      internal Material MaterialObj;

      /// <summary>
      /// Starts from a new GeBoundingBox3d and extends it by each vertex after transforming it. An
      /// empty Vertices array returns the box as constructed, and a null one makes the foreach
      /// throw NullReferenceException.
      /// </summary>
      public GeBoundingBox3d GetBoundingBox(GeMatrix pTransform)
      {
        GeBoundingBox3d lBounds = new GeBoundingBox3d();

        // Each float vertex is widened to double with ToVec3d before pTransform is applied.
        foreach (GeVec3f lVertex in Vertices)
          lBounds.Extend(pTransform.Transform(lVertex.ToVec3d()));
        return lBounds;
      }
    }

    public class GeComponent
    {
      public String                     Name;
      public List<GeMesh>               Meshes;
      public List<GePolylines>          Polylines;
      public List<GePoints>             Points;
      /// <summary>
      /// Obsolete with error set to true, so reading or writing Pictures fails to compile.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Obsolete("Pictures are meshes now.", true)]
      public List<GePicture>            Pictures;
      public List<GeComponentInstance>  Instances;
    }

    /// <summary>
    /// Serializable value pair of a coloring method and a color.
    /// </summary>
    [Serializable]
    public struct EntityColor
    {
      /// <summary>
      /// This constructor sets Method to ByColor. A default(EntityColor) made without it has Method
      /// at the enum's zero value and Color at Color.Empty.
      /// </summary>
      public EntityColor(System.Drawing.Color pColor)
      {
        Method = EntityColorMethod.ByColor;
        Color  = pColor;
      }

      public EntityColorMethod     Method;
      public System.Drawing.Color  Color;
    }
  }
}
