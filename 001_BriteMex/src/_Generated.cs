/*
 * Wraps native plugin objects in managed classes. Material strings are read through a native
 * pointer that is converted on every call, and message box buttons and icons map one-to-one
 * between managed and native enums, throwing ArgumentException for anything unmapped. Retired CSG
 * statics forward to DbEntity instance methods, and renderers expose an abstract start, pause,
 * continue and finish cycle with progress events and a callback. Overlay entities hold native
 * drawable pointers: subscribing to Click, MouseEnter or MouseLeave enables a native interaction
 * handler, whose integer events are routed through HandleInteraction, and each subclass discards
 * its native primitive before the base frees that handler. Native handles share one pattern,
 * releasing their reference once and nulling it so that a repeated Dispose does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using RemObjects.Hydra;

namespace BriteMex
{
  /// <summary>
  /// Read-only view of a native material's manufacturer, series, id and link. Every getter goes
  /// back to the native object through getInfo, so values are read at access time and not cached.
  /// The instance owns mImpl and disposes it with itself.
  /// </summary>
  public class MaterialInfo : IDisposable
  {
    /// <summary>
    /// The one native handle behind every getter. It is disposed only on the explicit Dispose path.
    /// </summary>
    private readonly Pelvitor.Plugin.MaterialInfoHandle mImpl;

    public unsafe string Manufacturer
    {
      get
      {
        var res = Module1.StdStringToString(Module1.GetManufacturer(getInfo()));
        // Keeping this wrapper reachable until after the native call stops mImpl from being
        // collected while the pointer returned by getInfo is still in use.
        GC.KeepAlive(this);
        return res;
      }
    }

    public unsafe string Series
    {
      get
      {
        var res = Module1.StdStringToString(Module1.GetSeries(getInfo()));
        GC.KeepAlive(this);
        return res;
      }
    }

    public unsafe string MaterialId
    {
      get
      {
        var res = Module1.StdStringToString(Module1.GetMaterialId(getInfo()));
        GC.KeepAlive(this);
        return res;
      }
    }

    public unsafe string Link
    {
      get
      {
        var res = Module1.StdStringToString(Module1.GetLink(getInfo()));
        GC.KeepAlive(this);
        return res;
      }
    }

    /// <summary>
    /// Casts the handle's raw pointer to the model material type, then converts it to the
    /// material-info type that the getters read. The result is only meaningful while mImpl is
    /// alive.
    /// </summary>
    private unsafe global::brametra.dwg.MaterialInfo* getInfo()
    {
      var res = Module1.ToDwgMaterialInfo((global::pelvitor.mdl.MaterialInfo*)mImpl.GetNativePointer());
      GC.KeepAlive(this);
      return res;
    }

    public void DoNothing()
    {
    }

  /// <summary>
  /// Only an explicit Dispose (pDisposing true) disposes mImpl, inside a finally block. A call with
  /// false releases nothing here.
  /// </summary>
  [HandleProcessCorruptedStateExceptions()]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
  {
    if (pDisposing)
    {
      try
      {
          } finally
      {
        ((IDisposable)mImpl).Dispose();
      }
    }
  }


  public void Dispose()
  {
    Dispose(true);
    System.GC.SuppressFinalize(this);
    }
  }
}

namespace BriteMex
{
  public partial class MessageBox
  {
    /// <summary>
    /// Static backing field shared by the private sCustomMessageBox and the public
    /// CustomMessageBox, so one custom box serves all callers. It stays null until something
    /// assigns it.
    /// </summary>
    private static IMessageBox mCustomMessageBox;

      #region Internals

    /// <summary>
    /// Maps each managed Button to the native member of the same name by comparing members, not
    /// numbers. Any value outside the eight named members, such as (Button)42 cast from an int,
    /// throws ArgumentException instead of passing through.
    /// </summary>
    internal static pelvitor.gui.IMessageBox.Button toNativeButton(MessageBox.Button pButton)
    {
      if (pButton == MessageBox.Button.NoButton)
      {
        return global::pelvitor.gui.IMessageBox.Button.NoButton;
      }
      else if (pButton == MessageBox.Button.Ok)
      {
        return global::pelvitor.gui.IMessageBox.Button.Ok;
      }
      else if (pButton == MessageBox.Button.Cancel)
      {
        return global::pelvitor.gui.IMessageBox.Button.Cancel;
      }
      else if (pButton == MessageBox.Button.Yes)
      {
        return global::pelvitor.gui.IMessageBox.Button.Yes;
      }
      else if (pButton == MessageBox.Button.No)
      {
        return global::pelvitor.gui.IMessageBox.Button.No;
      }
      else if (pButton == MessageBox.Button.Abort)
      {
        return global::pelvitor.gui.IMessageBox.Button.Abort;
      }
      else if (pButton == MessageBox.Button.Retry)
      {
        return global::pelvitor.gui.IMessageBox.Button.Retry;
      }
      else if (pButton == MessageBox.Button.Ignore)
      {
        return global::pelvitor.gui.IMessageBox.Button.Ignore;
      }
      else
      {
        throw new System.ArgumentException("Illegal Button enum");
      }
    }

    /// <summary>
    /// Inverse of toNativeButton, so a round trip returns the starting value:
    /// toManagedButton(toNativeButton(Button.Retry)) yields Retry. Native values without a managed
    /// match throw ArgumentException.
    /// </summary>
    internal static MessageBox.Button toManagedButton(pelvitor.gui.IMessageBox.Button pButton)
    {
      if (pButton == global::pelvitor.gui.IMessageBox.Button.NoButton)
      {
        return MessageBox.Button.NoButton;
      }
      else if (pButton == global::pelvitor.gui.IMessageBox.Button.Ok)
      {
        return MessageBox.Button.Ok;
      }
      else if (pButton == global::pelvitor.gui.IMessageBox.Button.Cancel)
      {
        return MessageBox.Button.Cancel;
      }
      else if (pButton == global::pelvitor.gui.IMessageBox.Button.Yes)
      {
        return MessageBox.Button.Yes;
      }
      else if (pButton == global::pelvitor.gui.IMessageBox.Button.No)
      {
        return MessageBox.Button.No;
      }
      else if (pButton == global::pelvitor.gui.IMessageBox.Button.Abort)
      {
        return MessageBox.Button.Abort;
      }
      else if (pButton == global::pelvitor.gui.IMessageBox.Button.Retry)
      {
        return MessageBox.Button.Retry;
      }
      else if (pButton == global::pelvitor.gui.IMessageBox.Button.Ignore)
      {
        return MessageBox.Button.Ignore;
      }
      else
      {
        throw new System.ArgumentException("Illegal Button enum");
      }
    }

    /// <summary>
    /// Maps the five managed icons to their native counterparts. Any other value throws
    /// ArgumentException.
    /// </summary>
    internal static pelvitor.gui.IMessageBox.Icon toNativeIcon(MessageBox.Icon pIcon)
    {
      if (pIcon == MessageBox.Icon.NoIcon)
      {
        return global::pelvitor.gui.IMessageBox.Icon.NoIcon;
      }
      else if (pIcon == MessageBox.Icon.Information)
      {
        return global::pelvitor.gui.IMessageBox.Icon.Information;
      }
      else if (pIcon == MessageBox.Icon.Warning)
      {
        return global::pelvitor.gui.IMessageBox.Icon.Warning;
      }
      else if (pIcon == MessageBox.Icon.Error)
      {
        return global::pelvitor.gui.IMessageBox.Icon.Error;
      }
      else if (pIcon == MessageBox.Icon.Question)
      {
        return global::pelvitor.gui.IMessageBox.Icon.Question;
      }
      else
      {
        throw new System.ArgumentException("Illegal Icon enum");
      }
    }

    /// <summary>
    /// Inverse of toNativeIcon, with the same rule that unmatched values throw.
    /// </summary>
    internal static MessageBox.Icon toManagedIcon(pelvitor.gui.IMessageBox.Icon pIcon)
    {
      if (pIcon == global::pelvitor.gui.IMessageBox.Icon.NoIcon)
      {
        return MessageBox.Icon.NoIcon;
      }
      else if (pIcon == global::pelvitor.gui.IMessageBox.Icon.Information)
      {
        return MessageBox.Icon.Information;
      }
      else if (pIcon == global::pelvitor.gui.IMessageBox.Icon.Warning)
      {
        return MessageBox.Icon.Warning;
      }
      else if (pIcon == global::pelvitor.gui.IMessageBox.Icon.Error)
      {
        return MessageBox.Icon.Error;
      }
      else if (pIcon == global::pelvitor.gui.IMessageBox.Icon.Question)
      {
        return MessageBox.Icon.Question;
      }
      else
      {
        throw new System.ArgumentException("Illegal Icon enum");
      }
    }

    /// <summary>
    /// Private read-write alias over the same static field, so a value assigned here is exactly
    /// what the public CustomMessageBox getter returns.
    /// </summary>
    private static IMessageBox sCustomMessageBox
    {
      get
      {
        return mCustomMessageBox;
      }
      set
      {
        mCustomMessageBox = value;
      }
    }
    #endregion Internals

    /// <summary>
    /// Members are numbered from 0 in declaration order, NoButton 0 through Ignore 7. The
    /// conversion methods match by member, so renumbering would not change the mapping.
    /// </summary>
    [Serializable]
    public enum Button
    {
      /// <summary>
      /// Fills unused button slots; both Show overloads pass it for the second and third buttons.
      /// </summary>
      NoButton,
      Ok,
      Cancel,
      Yes,
      No,
      Abort,
      Retry,
      Ignore,
    }

/// <summary>
/// Numbered from 0 in declaration order, NoIcon 0 through Question 4. It is converted to the native
/// icon by member name.
/// </summary>
[Serializable]
public enum Icon
{
      NoIcon,
      Information,
      Warning,
      Error,
      Question,
    }

    /// <summary>
    /// Forwards to the seven-argument Show with Ok as the only button, NoButton in the other two
    /// slots and 0 for the last two arguments.
    /// </summary>
    public static void Show(MessageBox.Icon pIcon, string pText)
    {
      Show(pIcon, pText, MessageBox.Button.Ok, MessageBox.Button.NoButton, MessageBox.Button.NoButton, 0, 0);
    }

    /// <summary>
    /// Same as the icon overload, but with NoIcon.
    /// </summary>
    public static void Show(string pText)
    {
      Show(MessageBox.Icon.NoIcon, pText, MessageBox.Button.Ok, MessageBox.Button.NoButton, MessageBox.Button.NoButton, 0, 0);
    }

    /// <summary>
    /// Read-only from outside; it returns null until sCustomMessageBox is assigned.
    /// </summary>
    public static IMessageBox CustomMessageBox
    {
        get { return mCustomMessageBox; }
        set { mCustomMessageBox = value; }
    }
  }
}

namespace BriteMex.Modeling
{
  /// <summary>
  /// Performs Constructive Solid Geometry operations.
  /// </summary>
  public partial class Csg
  {
    /// <summary>
    /// This method has been replaced with <see cref="DbEntity::Cut2">DbEntity::Cut2</see>.
    /// </summary>
    [Obsolete("Please use <see cref='DbEntity::Cut2'/>.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static DbEntity Cut(DbEntity pEntity1, DbEntity pEntity2, Block pOwner)
    {
      // Calls Cut2 on pEntity1 with pEntity2 and pOwner in the same order, so a null pEntity1
      // throws NullReferenceException. Because Obsolete is set with error true, any call to this
      // method fails to compile.
      return pEntity1.Cut2(pEntity2, pOwner);
    }

    /// <summary>
    /// This method has been replaced with <see cref="DbEntity::Common2">DbEntity::Common2</see>.
    /// </summary>
    [Obsolete("Please use <see cref='DbEntity::Common2'/>.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static DbEntity Common(DbEntity pEntity1, DbEntity pEntity2, Block pOwner)
    {
      // Same forwarding for Common2, with pEntity1 as the receiver.
      return pEntity1.Common2(pEntity2, pOwner);
    }

    /// <summary>
    /// This method has been replaced with <see cref="DbEntity::Fuse2">DbEntity::Fuse2</see>.
    /// </summary>
    [Obsolete("Please use <see cref='DbEntity::Fuse2'/>.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static DbEntity Fuse(DbEntity pEntity1, DbEntity pEntity2, Block pOwner)
    {
      // Same forwarding for Fuse2, with pEntity1 as the receiver.
      return pEntity1.Fuse2(pEntity2, pOwner);
    }
  }

  /// <summary>
  /// Sealed and without members, so it cannot be subclassed.
  /// </summary>
  public sealed class GeometryAudit
  {
  }

  public partial class Projection2d
  {
    /// <summary>
    /// Starts as a default GePlane from the constructor. The setter stores any value, including
    /// null, without checks.
    /// </summary>
    private GePlane mProjectionPlane;

    /// Constructor
    public Projection2d()
    {
      mProjectionPlane = new GePlane();
    }

    /// The projection plane.
    public GePlane ProjectionPlane
    {
      get { return mProjectionPlane; }
      set { mProjectionPlane = value; }
    }

    /// <summary>
    /// Calls the single-entity overload for each input in order and appends every result to one
    /// list, so output order follows input order. An empty input yields an empty list, and a null
    /// pEntities throws when enumerated. The list is built eagerly, so later changes to pEntities
    /// do not affect it.
    /// </summary>
    public IEnumerable<DbEntity> ProjectOnPlane(IEnumerable<DbEntity> pEntities, Block pOwner)
    {
      List<DbEntity> lRes = new List<DbEntity>();

      foreach (var entity in pEntities)
      {
        // One entity may yield several projected entities, hence AddRange.
        lRes.AddRange(this.ProjectOnPlane(entity, pOwner));
      }

      return lRes;
    }
  }

}

namespace BriteMex
{
  /// Holds information about a progress change, which occurs on a rendering callback.
  public class RenderProgressChangedEventArgs : ProgressChangedEventArgs
  {
    /// The constructor.
    /// @param[in] pProgressPercentage
    public RenderProgressChangedEventArgs(int pProgressPercentage) : base(pProgressPercentage, null)
    {
    }

    /// <summary>
    /// True only at exactly 0; a value of 50 is neither started nor finished.
    /// </summary>
    public bool ProgressStarted
    {
      get { return (ProgressPercentage == 0); }
    }

    /// <summary>
    /// True only at exactly 100, so a value such as 101 does not count as finished.
    /// </summary>
    public bool ProgressFinished
    {
      get { return (ProgressPercentage == 100); }
    }
  }

  /// Base class for all renderers.
  public abstract class Renderer
  {
    /// <summary>
    /// Set through Callback; CleanUp disposes it when it is an adapter and then clears it.
    /// </summary>
    private IRenderCallback mRenderCallback;
    /// <summary>
    /// Assigned only in the constructor and never replaced, so Properties never returns null.
    /// </summary>
    private PropertyProvider mProperties;

    /// The name of the renderer module.
    public abstract string Name { get; }

    /// The description of the renderer module.
    public abstract string Description { get; }

    /// A filename extension for the native format the renderer saves by default.
    public abstract string ExportFormatExtension { get; }

    /// A pre-initialized camera which serves as a central camera object for all rendering classes.
    public abstract ICamera Camera { get; }

    /// @overload
    public virtual void StartRendering(int pWidth, int pHeight)
    {
      // Forwards with pSequenced false and discards the bool result of the abstract overload.
      StartRendering(pWidth, pHeight, false);
    }

    /// Starts the rendering process.
    /// @param[in] pWidth
    /// @param[in] pHeight
    /// @param[in] pSequenced
    public abstract bool StartRendering(int pWidth, int pHeight, [MarshalAs(UnmanagedType.U1)] bool pSequenced);

    /// Pauses the rendering for a while.
    public abstract void PauseRendering();

    /// Continues a paused rendering process.
    public abstract void ContinueRendering();

    /// Stops the rendering process and cleans up.
    public abstract void FinishRendering();

    /// An event which occurs when rendering progress changes.
    public event EventHandler<RenderProgressChangedEventArgs> PassProgressChanged;

    [SpecialName]
    protected void raise_PassProgressChanged(object value0, BriteMex.RenderProgressChangedEventArgs value1)
    {
// Copying the delegate to a local first means an unsubscribe between the null check and the call
// cannot invoke null. Handlers run synchronously on the raising thread, and an exception in one
// stops the later ones.
EventHandler<RenderProgressChangedEventArgs> handler = PassProgressChanged;
if (handler != null) { handler(value0,value1); }
}

    /// Returns a list of properties, which can be used to get additional renderer-specific settings.
    public abstract ReadOnlyCollection<IPropertyDescriptor> GetProperties();

    /// Returns the value of the given property key.
    /// @param[in] pKey
    public abstract PropertyValue GetPropertyValue(string pKey);

    /// Sets a value for the given property key.
    /// @param[in] pKey
    /// @param[in] pValue
    public abstract void SetPropertyValue(string pKey, PropertyValue pValue);

    /// Returns the state value of the given property key.
    /// @param[in] pKey
    public abstract PropertyState GetPropertyState(string pKey);

    /// Reads in renderer-specific settings from a Json string.
    /// @param[in] pJson
    public abstract void ReadSettings(string pJson);

    /// Writes the current renderer-specific settings as a Json string.
    public abstract string WriteSettings();

    /// Resets all renderer settings to standard values.
    public abstract void ResetSettings();

    /// Generates a rendering job to be processed by an external renderer.
    /// @param[in] pWidth
    /// @param[in] pHeight
    /// @param[in] pCameras
    /// @param[in] pFileName
    /// @param[in] pEmail
    /// @return The job id.
    public abstract uint ExportRenderJob(int pWidth, int pHeight, ReadOnlyCollection<ICamera> pCameras, string pFileName, string pEmail);

    protected Renderer()
    {
      mProperties = new PropertyProvider();
    }

    /// The callback interface.
    public IRenderCallback Callback
    {
      get { return mRenderCallback; }
      set { mRenderCallback = value; }
    }

    /// Holds properties which can be used for additional renderer-specific settings.
    public PropertyProvider Properties
    {
      get { return mProperties; }
    }

    /// <summary>
    /// Disposes the callback only when it is a ManagedRenderCallbackAdapter; other callbacks are
    /// left to their owner. The field is cleared in both cases, so Callback returns null
    /// afterwards, and a second call finds null and does nothing.
    /// </summary>
    internal void CleanUp()
    {
      ManagedRenderCallbackAdapter lAdapter = mRenderCallback as ManagedRenderCallbackAdapter;
      if (lAdapter != null)
      {
        lAdapter.Dispose();
      }

      mRenderCallback = null;
    }
  }

  public partial class IOpenGLRenderer
  {
    private ICamera mCamera;
    /// <summary>
    /// A plain stored value; setting it triggers no redraw in this class.
    /// </summary>
    private Color mBackgroundColor;
    private IRenderStyle mStyle;
    private Internal.IPluginUtils mUtils;

    /// A pre-initialized camera which serves as a central camera object for all rendering classes.
    public ICamera Camera
    {
      get { return mCamera; }
    }

    public IRenderStyle Style
    {
      get { return mStyle; }
      set { mStyle = value; }
    }

    /// The background color of the view the opengl renderer is attached to.
    public Color BackgroundColor
    {
      get { return mBackgroundColor; }
      set { mBackgroundColor = value; }
    }
  }
}

namespace BriteMex
{
  /// <summary>
  /// Obsolete with error true, so no code can compile against it. The internal constructor limits
  /// creation to this assembly.
  /// </summary>
  [Obsolete("Please use OpenGL or OSPRay instead.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class IYafarayRenderer
  {
    private Camera mCamera;

    internal IYafarayRenderer()
    {
      mCamera = new Camera();
    }

    public ICamera Camera
    {
      get { return mCamera; }
    }

    public IImage RenderImage(int pWidth, int pHeight, string pProfile)
    {
      // Allocates four bytes per pixel for RGBA32. For example, 640 by 480 gives 1,228,800 bytes,
      // and a negative product throws OverflowException from the array allocation.
      return new IImage(new Image(pWidth, pHeight, PixelFormat.RGBA32, new Byte[pWidth*pHeight*4]));
    }
  }

  /// <summary>
  /// Owns at most one reference to a native renderer manager. It starts null and releases that
  /// reference at most once.
  /// </summary>
  internal sealed partial class NativeRendererHandle : IDisposable
  {
    private unsafe global::pelvitor.render.IRendererManager* mRef;

    private unsafe void ReleaseReference()
    {
      // The pointer is taken into a local and cleared after release, so a second call sees null
      // and does not release again.
      var pImpl = mRef;

      if (pImpl != null)
      {
        EomReleaseInvoker.InvokeRelease((global::eom.IUnknown*)pImpl);

        mRef = null;
      }
    }

    /// <summary>
    /// Releases the reference whether or not pDisposing is set.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      ReleaseReference();
    }


    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public unsafe NativeRendererHandle()
    {
      mRef = null;
    }

    /// <summary>
    /// Returns the raw pointer without adding a reference. After Dispose it returns null, so
    /// callers must not keep it beyond the handle's lifetime.
    /// </summary>
    [SpecialName]
    public unsafe global::pelvitor.render.IRendererManager* op_MemberSelection()
    {
      return mRef;
    }
  }

  /// <summary>
  /// Groups the renderer facades and style managers. Dispose disposes only mImpl, not the other
  /// members.
  /// </summary>
  public partial class RendererManager : IDisposable
  {
    private readonly NativeRendererHandle mImpl;
    private IOpenGLRenderer mOpenGL;
    [Obsolete("Please use OpenGL or OSPRay instead.", true)]
    private IYafarayRenderer mYafaray;
    private IVectorRenderer mVectorRenderer;
    private RenderStyleManager mRenderStyles;
    private CameraManager mCameraManager;

    public IOpenGLRenderer OpenGL
    {
      get { return mOpenGL; }
    }

    [Obsolete("Please use OpenGL or OSPRay instead.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public IYafarayRenderer Yafaray
    {
      get { return mYafaray; }
    }

    public IVectorRenderer Vector
    {
      get { return mVectorRenderer; }
    }

    public RenderStyleManager RenderStyles
    {
      get { return mRenderStyles; }
    }

    public void DoNothing()
    {
    }

    /// <summary>
    /// Only an explicit Dispose disposes mImpl, inside a finally block. A call with false releases
    /// nothing.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          } finally
        {
          ((IDisposable)mImpl).Dispose();
        }
      }
    }


    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}

namespace BriteMex
{
  // Base class for all types of feedback overlay entities that can be added to the viewport.
  public abstract partial class OverlayEntity : IDisposable
  {
    /// <summary>
    /// The native drawable stays null until derived code assigns it. GetDrawableFeedback exposes
    /// it, and PickThrough checks it.
    /// </summary>
    private unsafe global::pelvitor.gui.IDrawableFeedback* mImpl;
    /// <summary>
    /// Null until EnableInteractionHandler runs, and freed by FreeInteractionHandler on explicit
    /// disposal.
    /// </summary>
    private unsafe global::pelvitor.gui.IInteractionHandler* mInteractionHandler;
    /// <summary>
    /// Separate delegate fields back the custom event accessors, so adding a handler can also
    /// switch on native interaction.
    /// </summary>
    private EventHandler mClickHandler;
    private EventHandler mMouseEnterHandler;
    private EventHandler mMouseLeaveHandler;

    internal unsafe OverlayEntity()
    {
      mImpl = null;
      mInteractionHandler = null;
    }

    /// <summary>
    /// Has the same effect as Dispose.
    /// </summary>
    public void Delete()
    {
      if (this != null)
      {
        this.Dispose();
      }
    }

    public event EventHandler Click
    {
      add
      {
        // Every subscription enables the interaction handler, but removal never disables it, so
        // native interaction stays on until Dispose. Removing a delegate that is not subscribed
        // leaves the list unchanged.
        mClickHandler = (EventHandler)Delegate.Combine(mClickHandler, value);
        EnableInteractionHandler();
      }
      remove
      {
        mClickHandler = (EventHandler)Delegate.Remove(mClickHandler, value);
      }
    }

    /// <summary>
    /// Reached only through HandleInteraction; it does nothing when no handler is subscribed.
    /// </summary>
    [SpecialName]
    private void raise_Click(object pSender, EventArgs pArgs)
    {
      if (null != mClickHandler)
      {
        mClickHandler(pSender, pArgs);
      }
    }

    public event EventHandler MouseEnter
    {
      add
      {
        mMouseEnterHandler = (EventHandler)Delegate.Combine(mMouseEnterHandler, value);
        EnableInteractionHandler();
      }
      remove
      {
        mMouseEnterHandler = (EventHandler)Delegate.Remove(mMouseEnterHandler, value);
      }
    }

    [SpecialName]
    private void raise_MouseEnter(object pSender, EventArgs pArgs)
    {
      if (null != mMouseEnterHandler)
      {
        mMouseEnterHandler(pSender, pArgs);
      }
    }

    public event EventHandler MouseLeave
    {
      add
      {
        mMouseLeaveHandler = (EventHandler)Delegate.Combine(mMouseLeaveHandler, value);
        EnableInteractionHandler();
      }
      remove
      {
        mMouseLeaveHandler = (EventHandler)Delegate.Remove(mMouseLeaveHandler, value);
      }
    }

    [SpecialName]
    private void raise_MouseLeave(object pSender, EventArgs pArgs)
    {
      if (null != mMouseLeaveHandler)
      {
        mMouseLeaveHandler(pSender, pArgs);
      }
    }

    /// <summary>
    /// Maps native interaction codes to events: 0 raises MouseLeave, 1 raises MouseEnter and 3
    /// raises Click. Any other code, such as 2, is ignored. The sender is always this entity, not
    /// the native object.
    /// </summary>
    internal void HandleInteraction(Int32 pEvent)
    {
      switch (pEvent)
      {
        case 0:
        {
          raise_MouseLeave(this, EventArgs.Empty);
          break;
        }
        case 1:
        {
          raise_MouseEnter(this, EventArgs.Empty);
          break;
        }
        case 3:
        {
          raise_Click(this, EventArgs.Empty);
          break;
        }
      }
    }

    internal unsafe global::pelvitor.gui.IDrawableFeedback* GetDrawableFeedback()
    {
      return mImpl;
    }

    /// <summary>
    /// Hook for reacting to a transform; it is empty by default and overridden by OverlayImage3d.
    /// Being private protected, only derived classes in this assembly can override it.
    /// </summary>
    private protected virtual void handleTransformed()
    {
    }

    /// <summary>
    /// The base step frees only the interaction handler and only when disposing. Derived overrides
    /// release their own primitive first and then call this.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        FreeInteractionHandler();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  // Base class for all three-dimensional feedback entities that can be added to the viewport.
  public abstract partial class OverlayEntity3d : OverlayEntity
  {
    /// <summary>
    /// False from the constructor; the getter returns it only once a native drawable exists.
    /// </summary>
    private bool mPickThrough;

    /// Controls whether a three-dimensional entity can be picked or not.
    ///
    /// Whenever an entity or object is picked from the scene, the nearest entity/object along the cursor ray is usually chosen.
    /// However, sometimes a user may want to construct three-dimensional annotation entities like text or roundings, that
    /// should be ignored during such pick actions. This can be achieved with the PickThrough property.
    ///
    /// Entities with PickThrough set will be ignored by the pick function.
    ///
    /// The default is @c false.
    public unsafe bool PickThrough
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Without a native drawable the property reads false whatever mPickThrough holds, for
        // example before the derived class has created its feedback.
        if (GetDrawableFeedback() == null)
        {
          return false;
        }

        return mPickThrough;
      }
    }

    public OverlayEntity3d()
    {
      mPickThrough = false;
    }
  }

  // A feedback entity containing a set of points.
  public partial class OverlayPointSet3d : OverlayEntity3d
  {
    private unsafe global::pelvitor.mdl.IPointSet* mPointSet;

    /// <summary>
    /// When disposing, Discard runs first, and base.Dispose runs in finally, so the interaction
    /// handler is freed even if Discard throws. The finalizer path skips Discard, and the base does
    /// nothing for false.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          Discard();
        }
        finally
        {
          base.Dispose(pDisposing);
        }
      }
      else
      {
        base.Dispose(pDisposing);
      }
    }
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Please use OverlayPointSet3d. GrPointSet may be removed with next version.", true)]
  public sealed class GrPointSet : OverlayPointSet3d
  {
    /// <summary>
    /// Passes both arrays unchanged to the OverlayPointSet3d constructor.
    /// </summary>
    public GrPointSet(GeVec3d[] pPositions, Color[] pColors) : base(pPositions, pColors)
    {
    }
  }

  // A feedback entity containing polyline data.
  public sealed partial class OverlayPolyline3d : OverlayEntity3d
  {
    private unsafe global::pelvitor.mdl.IPolyline* mPolyline;

    /// <summary>
    /// Follows the same discard-then-base order as the point set; being sealed, no subclass can
    /// change it.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          Discard();
        }
        finally
        {
          base.Dispose(pDisposing);
        }
      }
      else
      {
        base.Dispose(pDisposing);
      }
    }
  }

  // A feedback entity containing triangle mesh data.
  public partial class OverlayMesh3d : OverlayEntity3d
  {
    private unsafe global::pelvitor.mdl.ITriangleMesh* mMesh;

    [HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          // The mesh is released through ReleaseMesh instead of Discard, but the order is the
          // same: own primitive first, then the base in finally.
          this.ReleaseMesh();
        }
        finally
        {
          base.Dispose(pDisposing);
        }
      }
      else
      {
        base.Dispose(pDisposing);
      }
    }
  }

  // A feedback entity containing a text primitive
  public partial class OverlayText3d : OverlayEntity3d
  {
    private unsafe global::pelvitor.mdl.IText* mText;

    [HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          // Discards the text primitive before the base frees the interaction handler.
          Discard();
        }
        finally
        {
          base.Dispose(pDisposing);
        }
      }
      else
      {
        base.Dispose(pDisposing);
      }
    }
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("Please use OverlayText3d. GrText may be removed with next version.", true)]
  public sealed class GrText : OverlayText3d
  {
    /// <summary>
    /// Forwards pText and false to the OverlayText3d constructor.
    /// </summary>
    public GrText(string pText) : base(pText, false)
    {
    }
  }

  // A feedback entity containing an overlay image.
  public sealed partial class OverlayImage3d : OverlayEntity3d
  {
    /// <summary>
    /// A null mImage means no image exists. Every setter below then throws
    /// InvalidOperationException, while the getters still return the cached fields.
    /// </summary>
    private unsafe global::pelvitor.mdl.IImage* mImage;
    private GeVec3d mOrigin;
    private bool mFixedSize;
    private bool mHideOccluded;
    private bool mScreenAligned;
    private int mImageWidth;
    private double mViewingAngle;

    public unsafe GeVec3d Origin
    {
      get
      {
        return mOrigin;
      }
      set
      {
        if (mImage == null)
        {
          throw new InvalidOperationException("invalid state");
        }

        // IsSame with tolerance 0.0 skips only an exactly equal vector; any difference, however
        // small, stores the value and realigns.
        if (!mOrigin.IsSame(value, 0.0))
        {
          mOrigin = value;
          UpdateAlignment();
        }
      }
    }

    public unsafe bool FixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mFixedSize;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (mImage == null)
        {
          throw new InvalidOperationException("invalid state");
        }

        // Only a real change triggers UpdateAlignment, so assigning the current value again does
        // no work.
        if (mFixedSize != value)
        {
          mFixedSize = value;
          UpdateAlignment();
        }
      }
    }

    public unsafe bool HideOccluded
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mHideOccluded;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (mImage == null)
        {
          throw new InvalidOperationException("invalid state");
        }

        // Same change check as FixedSize: an unchanged value skips realignment.
        if (mHideOccluded != value)
        {
          mHideOccluded = value;
          UpdateAlignment();
        }
      }
    }

    public unsafe bool ScreenAligned
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mScreenAligned;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (mImage == null)
        {
          throw new InvalidOperationException("invalid state");
        }

        // Same change check: only a different value realigns.
        if (value != mScreenAligned)
        {
          mScreenAligned = value;
          UpdateAlignment();
        }
      }
    }

    /// <summary>
    /// Read-only here; nothing in this class assigns mViewingAngle.
    /// </summary>
    public double ViewingAngle
    {
      get
      {
        return mViewingAngle;
      }
    }

    private protected sealed override void handleTransformed()
    {
      // Realigns only for fixed-size images whose viewing angle is not exactly 180. With FixedSize
      // true and an angle of 90 it realigns; with 180, or with FixedSize false, a transform does
      // nothing here.
      if (mFixedSize && 180 != mViewingAngle)
      {
        UpdateAlignment();
      }
    }

    [HandleProcessCorruptedStateExceptions()]
    protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          // Discards the image before the base frees the interaction handler; the finally block
          // makes the base step run even if Discard throws.
          Discard();
        }
        finally
        {
          base.Dispose(pDisposing);
        }
      }
      else
      {
        base.Dispose(pDisposing);
      }
    }
  }

  // A feedback entity based on OverlayEntity that may be added to a two-dimensional viewport.
  public abstract class OverlayEntity2d : OverlayEntity
  {
  }

  // A feedback entity that renders an overlay image at a fixed position inside the viewport.
  public sealed partial class OverlayImage2d : OverlayEntity2d
  {
    /// <summary>
    /// Native HUD image pointer that Discard releases on explicit disposal.
    /// </summary>
    private unsafe global::pelvitor.gui.IHudImage* mImage;

    /// <summary>
    /// Chains to the constructor taking pView.GetImpl(), so a null pView throws
    /// NullReferenceException before that constructor runs.
    /// </summary>
    [Obsolete("Please use class View.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OverlayImage2d(IView pView) : this(pView.GetImpl())
    {
    }

    [HandleProcessCorruptedStateExceptions()]
    protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          Discard();
        }
        finally
        {
          base.Dispose(pDisposing);
        }
      }
      else
      {
        base.Dispose(pDisposing);
      }
    }
  }
}

/// <summary>
/// An 8-byte sequential struct holding a single long, moved between native slots by MoveFrom.
/// </summary>
[NativeCppClass()]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal struct NativeValue
{
  private long mImpl;

  [SpecialName]
  public static unsafe void MoveFrom(NativeValue* pTarget, NativeValue* pSource)
  {
    // Copies the source's 8 bytes into the target and then zeroes the source, so only one holder
    // keeps the value. A null target leaves the source untouched; when the target is not null, the
    // source must not be null either.
    if (pTarget != null)
    {
      *((long*)pTarget) = (*((long*)pSource));
      *((long*)pSource) = 0L;
    }
  }
}

namespace BriteMex
{
  /// <summary>
  /// Owns at most one native vector-export reference, released once through the same
  /// release-then-null pattern as the renderer handle.
  /// </summary>
  internal sealed partial class NativeVectorExportHandle : IDisposable
  {
    private unsafe global::pelvitor.render.IVectorExport* mRef;

    private unsafe void ReleaseReference()
    {
      var pImpl = mRef;

      if (pImpl != null)
      {
        EomReleaseInvoker.InvokeRelease((global::eom.IUnknown*)pImpl);

        mRef = null;
      }
    }

    [HandleProcessCorruptedStateExceptions()]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      ReleaseReference();
    }


    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Returns the raw pointer without adding a reference; it is null after Dispose.
    /// </summary>
    [SpecialName]
    public unsafe global::pelvitor.render.IVectorExport* op_MemberSelection()
    {
      return mRef;
    }
  }

  public sealed partial class IVectorImage : IDisposable
  {
    /// <summary>
    /// Like the other line-style fields, a plain stored value that this part of the class never
    /// checks.
    /// </summary>
    private Color mDefaultLineColor;
    private double mDefaultLineWidth;
    private bool mOverrideLineColor;
    private bool mOverrideLineWidth;
    /// <summary>
    /// Readonly handle that the Dispose paths clear and dispose.
    /// </summary>
    private readonly NativeVectorExportHandle mVectorExport;
    private int mWidth;
    private int mHeight;
    private bool mUseIndividualLineStyles;

    /// <summary>
    /// Explicit disposal clears the export through op_Assign(null) before the handle itself is
    /// disposed.
    /// </summary>
    private unsafe void DisposeVectorExport()
    {
      mVectorExport.op_Assign(null);
    }

    /// <summary>
    /// The finalizer path clears the export the same way but does not dispose the handle.
    /// </summary>
    private unsafe void FinalizeVectorExport()
    {
      mVectorExport.op_Assign(null);
    }

    public Color DefaultLineColor
    {
      get
      {
        return mDefaultLineColor;
      }
      set
      {
        mDefaultLineColor = value;
      }
    }

    public double DefaultLineWidth
    {
      get
      {
        return mDefaultLineWidth;
      }
      set
      {
        mDefaultLineWidth = value;
      }
    }

    public bool OverrideLineColor
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mOverrideLineColor;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        mOverrideLineColor = value;
      }
    }

    public bool OverrideLineWidth
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mOverrideLineWidth;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        mOverrideLineWidth = value;
      }
    }

    public void Save(string pFileName, VectorImageFormat pFormat)
    {
      // Checked before File.Create, so a missing export throws without creating or truncating the
      // target file.
      if (mVectorExport.isNull())
      {
        throw new InvalidOperationException("no vector image");
      }

      // File.Create overwrites an existing file, so from here on any earlier content at pFileName
      // is gone.
      FileStream lStream = File.Create(pFileName);

      try
      {
        Save(lStream, pFormat);
      }
      catch(Exception lErr)
      {
        // On any failure the stream is closed and the partial file deleted before rethrowing, so
        // no half-written file remains, and a file that existed before is removed as well.
        lStream.Close();
        File.Delete(pFileName);
        throw lErr;
      }

      lStream.Close();
    }

    /// <summary>
    /// The explicit path clears the export, then disposes the handle in finally. The finalizer path
    /// only clears the export.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing)
    {
      if (pDisposing)
      {
        try
        {
          this.DisposeVectorExport();
        }
        finally
        {
          ((IDisposable)mVectorExport).Dispose();
        }
      }
      else
      {
        this.FinalizeVectorExport();
      }
    }


    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
