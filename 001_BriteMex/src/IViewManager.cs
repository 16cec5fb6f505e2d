/*
 * Obsolete wrapper whose every member forwards to a ViewManager, and any use of it is a compile
 * error. SelectedView converts between index and view: the getter reads the selected view's Index,
 * and the setter looks the view up with GetView.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
  [Obsolete("Please use class ViewManager.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class IViewManager {
    public BackgroundParams Background => mImpl.Background;

    public ViewLayout Layout {
      get => mImpl.Layout;

      set => mImpl.Layout = value;
    }

    public int ViewCount => mImpl.ViewCount;

    public int SelectedView {
      get => mImpl.SelectedView.Index;

      set => mImpl.SelectedView = mImpl.GetView(value);
    }

    public IView getView(int pIndex) {
      return new IView(mImpl.GetView(pIndex));
    }

    public void RenderFrame() {
      mImpl.RenderFrame();
    }

    internal IViewManager(ViewManager pImpl) {
      mImpl = pImpl;
    }

    private ViewManager mImpl;
  }
}
