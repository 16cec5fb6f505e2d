/*
 * Exposes view events to add-ins and starts the native listeners lazily. Adding a DragOver or Drop
 * handler calls EnableDragDropListener, and adding a LayoutChanged, BackgroundChanged or Rendering
 * handler calls EnableViewerReactor. The internal raise_ methods are the entry points that invoke
 * the stored delegates, and they do nothing while no handler is attached. Removing a handler only
 * detaches the delegate and does not touch the listener.
 */
using System;
using System.Collections.Generic;
using BriteMex.Internal;

namespace BriteMex {
  public sealed partial class ViewManager {
    public event EventHandler<DragDropEventArgs>? DragOver {
      add {
        mDragOverHandler += value;
        // This runs on every add, not just the first, so EnableDragDropListener is called again
        // for each new handler.
        EnableDragDropListener();
      }
      remove => mDragOverHandler -= value;
    }

    internal void raise_DragOver(Object? pSender, DragDropEventArgs pArgs) {
      mDragOverHandler?.Invoke(pSender, pArgs);
    }

    public event EventHandler<DragDropEventArgs>? Drop {
      add {
        mDropHandler += value;
        EnableDragDropListener();
      }
      remove => mDropHandler -= value;
    }

    internal void raise_Drop(Object? pSender, DragDropEventArgs pArgs) {
      mDropHandler?.Invoke(pSender, pArgs);
    }

    public event EventHandler? LayoutChanged {
      add {
        mLayoutChangedHandler += value;
        // The three viewer events share one reactor, so adding a handler to any of them enables
        // it.
        EnableViewerReactor();
      }
      remove => mLayoutChangedHandler -= value;
    }

    internal void raise_LayoutChanged(Object? pSender, EventArgs pArgs) {
      mLayoutChangedHandler?.Invoke(pSender, pArgs);
    }

    public event EventHandler? BackgroundChanged {
      add {
        mBackgroundChangedHandler += value;
        EnableViewerReactor();
      }
      remove => mBackgroundChangedHandler -= value;
    }

    internal void raise_BackgroundChanged(Object? pSender, EventArgs pArgs) {
      mBackgroundChangedHandler?.Invoke(pSender, pArgs);
    }

    public event EventHandler? Rendering {
      add {
        mRenderingHandler += value;
        EnableViewerReactor();
      }
      remove => mRenderingHandler -= value;
    }

    internal void raise_Rendering(Object? pSender, EventArgs pArgs) {
      mRenderingHandler?.Invoke(pSender, pArgs);
    }

    internal unsafe ViewManager(RenderStyleManager pRenderStyles) {
      mRenderStyles = pRenderStyles;
      // Both native listener pointers start null here, before any handler is added.
      mDragDropListener = null;
      mViewerReactor = null;
    }

    internal RenderStyleManager GetRenderStyles() {
      return mRenderStyles;
    }

    static ViewManager() {
    }

    /// <summary>
    /// This is static, so the native-pointer-to-View map is shared by every ViewManager instance.
    /// </summary>
    private static Dictionary<IntPtr, View> sViews;
    private RenderStyleManager mRenderStyles;

    private unsafe DragDropEventListener* mDragDropListener;
    private EventHandler<DragDropEventArgs>? mDragOverHandler;
    private EventHandler<DragDropEventArgs>? mDropHandler;

    private unsafe pelvitor.gui.IViewerReactor* mViewerReactor;
    private EventHandler? mLayoutChangedHandler;
    private EventHandler? mBackgroundChangedHandler;
    private EventHandler? mRenderingHandler;
  }
}
