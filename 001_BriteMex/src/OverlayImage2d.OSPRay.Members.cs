/*
 * The picture of an OverlayImage2d and where the view shows it: the image goes to the feedback
 * object of the overlay (its size and format), the area as two corners in pixels of the view.
 */
using System;
using PelvitorEngine;

namespace BriteMex
{
  public sealed partial class OverlayImage2d
  {
    /// <summary>
    /// Shows the image in the rectangle from pMin to pMax, in pixels of the view from its
    /// top left corner.
    /// </summary>
    public void SetArea(GeVec2d pMin, GeVec2d pMax)
    {
      EngineObject obj = getValidFeedback();
      obj.Set("AreaMin", FormatPoints(new[] { new GeVec3d(pMin.x, pMin.y, 0.0) }));
      obj.Set("AreaMax", FormatPoints(new[] { new GeVec3d(pMax.x, pMax.y, 0.0) }));
    }

    /// <summary>
    /// The image shown; null shows none.
    /// </summary>
    public Image Image
    {
      get
      {
        getValidFeedback();
        return mShownImage;
      }
      set
      {
        EngineObject obj = getValidFeedback();
        mShownImage = value;
        obj.Set("ImageWidth", value == null ? null : (object)value.Width);
        obj.Set("ImageHeight", value == null ? null : (object)value.Height);
        obj.Set("ImageFormat", value == null ? null : value.Format.ToString());
      }
    }

    private Image mShownImage;
  }
}
