/*
 * The host's own drawing tools (polyline, rectangle) and the release of a tool's native callback.
 */
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex.Tool
{
  public abstract partial class ToolBase
  {
    /// <summary>Releases the native callback of a run; a second call finds null and does nothing.</summary>
    internal unsafe void ReleaseCallback()
    {
      if (mCallback != null)
      {
        EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mCallback);
        mCallback = null;
      }
    }

    /// <summary>
    /// Starts one of the host's tools; the host reports the entity it created or the abort through
    /// HandleToolFinished and HandleToolAborted.
    /// </summary>
    private protected unsafe bool StartHostTool(string pEntityType, Dictionary<string, string> pOptions)
    {
      mCallback = (IToolCallback*)Module1.eomCalloc(1, 16);
      bool started = Engine.StartHostTool(pEntityType, pOptions,
        pCreated => HandleToolFinished(pCreated == null ? null : (pelvitor.mdl.IDrawable*)pCreated.Impl),
        HandleToolAborted);
      if (!started)
      {
        ReleaseCallback();
      }
      return started;
    }
  }

  public sealed partial class CreatePolyline
  {
    private protected override bool StartInternal()
    {
      return StartHostTool("DbPolyline", new Dictionary<string, string> {
        { "filled", mCreateFilled.ToString() }, { "maxPoints", mMaxPoints.ToString() } });
    }
  }

  public sealed partial class CreateRectangle
  {
    private protected override bool StartInternal()
    {
      return StartHostTool("DbPolyline", new Dictionary<string, string> {
        { "filled", mCreateFilled.ToString() }, { "rectangle", "True" }, { "rotated", mPreferRotatedCreation.ToString() } });
    }
  }
}
