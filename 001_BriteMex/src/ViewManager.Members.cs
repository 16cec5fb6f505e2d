/*
 * The viewer of the host: the layout of its views, the selected view, the background and the
 * redraw request. The host window keeps the views and the viewer settings; a new viewer shows one
 * view, view 0, selected.
 */
using System;
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class ViewManager
    {
        /// <summary>
        /// The settings of the viewer (background, layout).
        /// </summary>
        public unsafe BackgroundParams Background
        {
            get { return new BackgroundParams((pelvitor.render.IBackgroundParams*)getSettings("Background").Impl); }
        }

        /// <summary>
        /// How the views are arranged; the layout decides how many views there are.
        /// </summary>
        public ViewLayout Layout
        {
            get
            {
                ViewLayout layout;
                return Enum.TryParse(getSettings("Viewer").Get("Layout", ""), out layout) ? layout : ViewLayout.Single;
            }
            set
            {
                if (value != Layout)
                {
                    getSettings("Viewer").Set("Layout", ((int)value).ToString());
                    if (SelectedView.Index >= ViewCount)
                        getSettings("Viewer").Set("SelectedView", 0);
                    raise_LayoutChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The number of views of the current layout.
        /// </summary>
        public int ViewCount
        {
            get
            {
                switch (Layout)
                {
                case ViewLayout.Single: return 1;
                case ViewLayout.HorizontalSplit:
                case ViewLayout.VerticalSplit: return 2;
                case ViewLayout.OneAndTwo: return 3;
                default: return 4;
                }
            }
        }

        /// <summary>
        /// The view that has the focus.
        /// </summary>
        public View SelectedView
        {
            get { return GetView((int)getSettings("Viewer").GetDouble("SelectedView", 0.0)); }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                if (value.Index < 0 || value.Index >= ViewCount)
                    throw new ArgumentOutOfRangeException("value", "the view is not shown");
                getSettings("Viewer").Set("SelectedView", value.Index);
            }
        }

        /// <summary>
        /// The view of the given index (0 to ViewCount - 1); the same View each time.
        /// </summary>
        public View GetView(int pIndex)
        {
            if (pIndex < 0 || pIndex >= ViewCount)
                throw new ArgumentOutOfRangeException("pIndex");
            IntPtr key = GetViewObject(pIndex).Impl;
            lock (typeof(ViewManager))
            {
                if (sViews == null)
                    sViews = new Dictionary<IntPtr, View>();
                View view;
                if (!sViews.TryGetValue(key, out view))
                {
                    view = new View(pIndex, this);
                    sViews[key] = view;
                }
                return view;
            }
        }

        /// <summary>
        /// Asks the host to draw the views again; the viewer reports it through Rendering.
        /// </summary>
        public void RenderFrame()
        {
            raise_Rendering(this, EventArgs.Empty);
        }

        /// <summary>
        /// The host's object of the view pIndex, made on first use.
        /// </summary>
        internal static EngineObject GetViewObject(int pIndex)
        {
            string name = "View " + pIndex;
            lock (typeof(ViewManager))
            {
                return Engine.Find("view", name) ?? Engine.Create("view", "View", name);
            }
        }

        private static EngineObject getSettings(string pName)
        {
            lock (typeof(ViewManager))
            {
                return Engine.Find("settings", pName) ?? Engine.Create("settings", pName, pName);
            }
        }

        /// <summary>
        /// Attaches the drag and drop listener once; the host then reports drags over and drops on
        /// the views through raise_DragOver and raise_Drop.
        /// </summary>
        private unsafe void EnableDragDropListener()
        {
            if (mDragDropListener == null)
                mDragDropListener = (DragDropEventListener*)getSettings("Viewer").Impl;
        }

        /// <summary>
        /// Attaches the viewer reactor once; layout changes, background changes and rendering are
        /// then reported through the events.
        /// </summary>
        private unsafe void EnableViewerReactor()
        {
            if (mViewerReactor == null)
                mViewerReactor = (pelvitor.gui.IViewerReactor*)getSettings("Viewer").Impl;
        }
    }
}
