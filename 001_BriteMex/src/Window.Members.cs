/*
 * The title and visibility of a dockable window. They belong to the host window; the host may
 * hand the window to PelvitorSetWindowContent before the window holds its host window, so the
 * values are kept here as well and given to the host window whenever it is there.
 */
using PelvitorEngine;

namespace BriteMex
{
  public partial class Window
  {
    private string mTitle;
    private bool mVisible;

    /// <summary>
    /// Gets or sets the title the host shows for the window; null until set.
    /// </summary>
    public string Title
    {
      get
      {
        EngineObject hostWindow = getHostWindowObject();
        return hostWindow != null && hostWindow.Get("Title") != null ? hostWindow.Get("Title") : mTitle;
      }
      set
      {
        mTitle = value;
        EngineObject hostWindow = getHostWindowObject();
        if (hostWindow != null)
        {
          hostWindow.Set("Title", value);
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the host shows the window; false until set.
    /// </summary>
    public bool Visible
    {
      get
      {
        EngineObject hostWindow = getHostWindowObject();
        return hostWindow != null && hostWindow.Get("Visible") != null ? hostWindow.Get("Visible") == bool.TrueString : mVisible;
      }
      set
      {
        mVisible = value;
        EngineObject hostWindow = getHostWindowObject();
        if (hostWindow != null)
        {
          hostWindow.Set("Visible", value);
          if (mTitle != null && hostWindow.Get("Title") == null)
          {
            hostWindow.Set("Title", mTitle);
          }
        }
      }
    }

    private unsafe EngineObject getHostWindowObject()
    {
      return Engine.FromImpl(mHostWindow);
    }
  }
}
