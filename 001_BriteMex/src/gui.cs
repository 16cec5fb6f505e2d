/*
 * Exposes per-view change events and drag-and-drop data, plus obsolete wrappers over View and
 * ViewManager. View keeps its own delegate for each event; adding a handler also calls
 * EnableViewReactor, and the internal Handle methods raise the matching event with the view as
 * sender and empty args. DragDropEventArgs packages a dropped URI as WPF data and records whether
 * a handler accepted it. IView and IViewManager only forward to the View and ViewManager they
 * hold.
 */
using System;
using System.Collections.Generic;
using pelvitor.gui;

namespace BriteMex
{
    #region View
    public sealed partial class View
    {
        private ViewManager mViewer;
        private int mIndex;
        private EventHandler mCameraChangedHandler;
        private EventHandler mRenderStyleChangedHandler;
        private EventHandler mResizeHandler;
        private unsafe IViewReactor* mViewReactor;

        internal unsafe View(int pIndex, ViewManager pViewer)
        {
            mViewer = pViewer;
            mIndex = pIndex;
            mViewReactor = null;
        }

        public int Index => mIndex;

        public event EventHandler CameraChanged
        {
            add
            {
                mCameraChangedHandler += value;
                // Each add calls EnableViewReactor, repeat subscriptions included; removing a
                // handler makes no matching call here.
                EnableViewReactor();
            }
            remove
            {
                mCameraChangedHandler -= value;
            }
        }

        private void raise_CameraChanged(object pSender, EventArgs pArgs)
        {
            // The null check covers the case where every handler has been removed, leaving the
            // delegate null.
            mCameraChangedHandler?.Invoke(pSender, pArgs);
        }

        public event EventHandler RenderStyleChanged
        {
            add
            {
                mRenderStyleChangedHandler += value;
                EnableViewReactor();
            }
            remove
            {
                mRenderStyleChangedHandler -= value;
            }
        }

        private void raise_RenderStyleChanged(object pSender, EventArgs pArgs)
        {
            mRenderStyleChangedHandler?.Invoke(pSender, pArgs);
        }

        public event EventHandler Resize
        {
            add
            {
                mResizeHandler += value;
                EnableViewReactor();
            }
            remove
            {
                mResizeHandler -= value;
            }
        }

        /// <summary>
        /// Internal rather than private so IView can raise Resize on the view it wraps.
        /// </summary>
        internal void raise_Resize(object pSender, EventArgs pArgs)
        {
            mResizeHandler?.Invoke(pSender, pArgs);
        }

        /// <summary>
        /// The Handle methods let internal callers raise each event without supplying a sender or
        /// args; handlers always see this view and EventArgs.Empty.
        /// </summary>
        internal void HandleCameraChanged()
        {
            raise_CameraChanged(this, EventArgs.Empty);
        }

        internal void HandleRenderStyleChanged()
        {
            raise_RenderStyleChanged(this, EventArgs.Empty);
        }

        internal void HandleResize()
        {
            raise_Resize(this, EventArgs.Empty);
        }
    }

    [Obsolete("Please use class View.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class IView
    {
        private View mImpl;

        internal IView(View pImpl)
        {
            mImpl = pImpl;
        }

        internal View GetImpl()
        {
            return mImpl;
        }

        public int Index => mImpl.Index;

        public int Width => mImpl.Width;

        public int Height => mImpl.Height;

        public ViewCameraMode CameraMode 
        { 
            get => mImpl.CameraMode; 
            set => mImpl.CameraMode = value; 
        }

        public ICamera Camera => mImpl.Camera;

        public ICameraEntity AssignedCameraEntity { 
            // The as cast gives null when the assigned entity is not an ICameraEntity.
            get => mImpl.AssignedCameraEntity as ICameraEntity; 
            set => mImpl.AssignedCameraEntity = value; 
        }

        [Obsolete("Please use property ViewManager.Background.", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Drawing.Color BackgroundColor { get => System.Drawing.Color.Black; set { } }

        public event EventHandler Resize 
        { 
            // Subscribing here adds the handler to the wrapped View, so it also triggers that
            // view's EnableViewReactor call, and the handler receives the View rather than this
            // wrapper as sender when HandleResize raises it.
            add => mImpl.Resize += value;
            remove => mImpl.Resize -= value; 
        }

        private void raise_Resize(object pSender, EventArgs pArgs)
        {
            mImpl.raise_Resize(pSender, pArgs);
        }
    }
    #endregion

    #region ViewManager
    public class DragDropEventArgs : EventArgs
    {
        private System.Windows.IDataObject mData;
        private bool mDropAccepted;

        internal DragDropEventArgs(string pUri)
        {
            mDropAccepted = false;
            var data = new System.Windows.DataObject();
            // An existing file path becomes a one-entry file drop list; any other string, such as
            // a URL, is stored as text.
            if (System.IO.File.Exists(pUri))
            {
                var list = new System.Collections.Specialized.StringCollection();
                list.Add(pUri);
                data.SetFileDropList(list);
            }
            else
            {
                data.SetText(pUri);
            }
            mData = data;
        }

        public System.Windows.IDataObject Data => mData;

        public void AcceptDrop()
        {
            // Handlers call this to claim the drop; DropAccepted stays false unless some handler
            // does.
            mDropAccepted = true;
        }

        internal bool DropAccepted => mDropAccepted;
    }


    [Obsolete("Please use class ViewManager.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class IViewManager
    {
        private ViewManager mImpl;

        internal IViewManager(ViewManager pImpl)
        {
            mImpl = pImpl;
        }

        public BackgroundParams Background 
        {
            get => mImpl.Background;
        }

        public ViewLayout Layout 
        { 
            get => mImpl.Layout; 
            set => mImpl.Layout = value; 
        }

        public int ViewCount => mImpl.ViewCount;

        public int SelectedView 
        { 
            // Index-based: the getter reads the selected View's Index, and the setter looks the
            // View up by index through GetView.
            get => mImpl.SelectedView.Index; 
            set => mImpl.SelectedView = mImpl.GetView(value); 
        }

        public IView getView(int pIndex)
        {
            // Wraps the View in a new IView on each call.
            return new IView(mImpl.GetView(pIndex));
        }

        public void RenderFrame()
        {
            mImpl.RenderFrame();
        }
    }
    #endregion
}
