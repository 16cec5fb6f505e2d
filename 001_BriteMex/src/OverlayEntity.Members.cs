/*
 * The feedback side of the overlay entities: each overlay is a feedback object of the host's view
 * (an engine object of kind "overlay" whose type is the overlay class) that keeps what the overlay
 * shows; discarding the overlay removes it from the views.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using PelvitorEngine;

namespace BriteMex
{
  public abstract partial class OverlayEntity
  {
    /// <summary>
    /// Adds the feedback object of this overlay to the views.
    /// </summary>
    private protected unsafe EngineObject createFeedback(string pType)
    {
      EngineObject obj = Engine.Create("overlay", pType, "");
      mImpl = (global::pelvitor.gui.IDrawableFeedback*)obj.Impl;
      return obj;
    }

    /// <summary>
    /// The feedback object, or null once it is discarded.
    /// </summary>
    private protected unsafe EngineObject getFeedback()
    {
      EngineObject obj = Engine.FromImpl(mImpl);
      return obj == null || obj.Erased ? null : obj;
    }

    /// <summary>
    /// Like getFeedback, but throws when the overlay is discarded.
    /// </summary>
    private protected EngineObject getValidFeedback()
    {
      EngineObject obj = getFeedback();
      if (obj == null)
        throw new InvalidOperationException("invalid state");
      return obj;
    }

    /// <summary>
    /// Removes the feedback object from the views; a second call does nothing.
    /// </summary>
    private protected unsafe void discardFeedback()
    {
      EngineObject obj = getFeedback();
      if (obj != null)
        Engine.Erase(obj);
      mImpl = null;
    }

    /// <summary>
    /// Lets the views report pointer interaction with this overlay (HandleInteraction); once is
    /// enough.
    /// </summary>
    private unsafe void EnableInteractionHandler()
    {
      if (mInteractionHandler == null && mImpl != null)
      {
        mInteractionHandler = (global::pelvitor.gui.IInteractionHandler*)mImpl;
        getValidFeedback().Set("Interactive", bool.TrueString);
      }
    }

    private unsafe void FreeInteractionHandler()
    {
      if (mInteractionHandler != null)
      {
        EngineObject obj = getFeedback();
        if (obj != null)
          obj.Set("Interactive", null);
        mInteractionHandler = null;
      }
    }

    internal static string FormatPoints(GeVec3d[] pPoints)
    {
      StringBuilder text = new StringBuilder();
      foreach (GeVec3d point in pPoints ?? new GeVec3d[0])
      {
        if (text.Length > 0)
          text.Append(';');
        text.AppendFormat(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", point.x, point.y, point.z);
      }
      return text.ToString();
    }
  }

  public abstract partial class OverlayEntity3d
  {
    /// <summary>
    /// The transform from the overlay's coordinates to world coordinates; null means identity.
    /// </summary>
    public GeMatrix Transform
    {
      get
      {
        string text = getValidFeedback().Get("Transform");
        if (text == null)
          return new GeMatrix();
        return new GeMatrix(Array.ConvertAll(text.Split(' '), s => double.Parse(s, CultureInfo.InvariantCulture)));
      }
      set
      {
        EngineObject obj = getValidFeedback();
        obj.Set("Transform", value == null ? null : string.Join(" ", Array.ConvertAll(value.Get(), v => v.ToString("R", CultureInfo.InvariantCulture))));
        handleTransformed();
      }
    }
  }

  public sealed partial class OverlayPolyline3d
  {
    /// <summary>
    /// Shows a polyline through pVertices (null: none yet) in black, one pixel wide.
    /// </summary>
    public OverlayPolyline3d(GeVec3d[] pVertices)
    {
      createFeedback("OverlayPolyline3d");
      SetVertices(pVertices);
    }

    public void SetVertices(GeVec3d[] pVertices)
    {
      getValidFeedback().Set("Vertices", FormatPoints(pVertices));
    }

    public Color Color
    {
      get
      {
        string text = getValidFeedback().Get("Color");
        return text == null ? Color.Black : Color.FromArgb(int.Parse(text, CultureInfo.InvariantCulture));
      }
      set { getValidFeedback().Set("Color", value.ToArgb()); }
    }

    /// <summary>
    /// The width of the line in pixels.
    /// </summary>
    public double LineWidth
    {
      get { return getValidFeedback().GetDouble("LineWidth", 1.0); }
      set
      {
        if (!(value > 0.0))
          throw new ArgumentOutOfRangeException("value", "the width must be positive");
        getValidFeedback().Set("LineWidth", value);
      }
    }

    private void Discard()
    {
      discardFeedback();
    }
  }

  public partial class OverlayPointSet3d
  {
    /// <summary>
    /// Shows points at pPositions, each in the colour of the same index of pColors.
    /// </summary>
    public OverlayPointSet3d(GeVec3d[] pPositions, Color[] pColors)
    {
      if (pPositions == null)
        throw new ArgumentNullException("pPositions");
      if (pColors == null || pColors.Length != pPositions.Length)
        throw new ArgumentException("one colour per position is needed");
      EngineObject obj = createFeedback("OverlayPointSet3d");
      obj.Set("Positions", FormatPoints(pPositions));
      obj.Set("Colors", string.Join(" ", Array.ConvertAll(pColors, c => c.ToArgb().ToString(CultureInfo.InvariantCulture))));
    }

    private void Discard()
    {
      discardFeedback();
    }
  }

  public partial class OverlayText3d
  {
    /// <summary>
    /// Shows pText; with pScreenAligned the text always faces the viewer.
    /// </summary>
    public OverlayText3d(string pText, bool pScreenAligned)
    {
      EngineObject obj = createFeedback("OverlayText3d");
      obj.Set("Text", pText ?? "");
      obj.Set("ScreenAligned", pScreenAligned.ToString());
    }

    private void Discard()
    {
      discardFeedback();
    }
  }

  public partial class OverlayMesh3d
  {
    private void ReleaseMesh()
    {
      discardFeedback();
    }
  }

  public sealed partial class OverlayImage3d
  {
    /// <summary>
    /// Hands the placement of the image to the views.
    /// </summary>
    private void UpdateAlignment()
    {
      EngineObject obj = getValidFeedback();
      obj.Set("Origin", FormatPoints(new[] { mOrigin }));
      obj.Set("FixedSize", mFixedSize.ToString());
      obj.Set("HideOccluded", mHideOccluded.ToString());
      obj.Set("ScreenAligned", mScreenAligned.ToString());
    }

    private unsafe void Discard()
    {
      discardFeedback();
      mImage = null;
    }
  }

  public sealed partial class OverlayImage2d
  {
    /// <summary>
    /// Shows an image in pView; the image is set afterwards.
    /// </summary>
    public OverlayImage2d(View pView)
    {
      if (pView == null)
        throw new ArgumentNullException("pView");
      createFeedback("OverlayImage2d").Set("View", pView.Index);
    }

    private unsafe void Discard()
    {
      discardFeedback();
      mImage = null;
    }
  }
}
