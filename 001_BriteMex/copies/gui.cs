// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/gui.cs.

// The built copy: src/ViewManager.cs:13-106
namespace BriteMex {
    public sealed partial class ViewManager
    {
        /// <summary>
        /// Static field: one dictionary, keyed by native pointer, shared by every ViewManager
        /// instance rather than held per manager.
        /// </summary>
        static Dictionary<IntPtr, View> sViews;
        private RenderStyleManager mRenderStyles;
        private unsafe DragDropEventListener* mDragDropListener;
        private EventHandler<DragDropEventArgs> mDragOverHandler;
        private EventHandler<DragDropEventArgs> mDropHandler;
        private unsafe IViewerReactor* mViewerReactor;
        private EventHandler mLayoutChangedHandler;
        private EventHandler mBackgroundChangedHandler;
        private EventHandler mRenderingHandler;

        /// <summary>
        /// Stores the style manager without a null check and sets both native pointers to null, so
        /// nothing native is attached when the manager is created.
        /// </summary>
        internal unsafe ViewManager(RenderStyleManager pRenderStyles)
        {
            mRenderStyles = pRenderStyles;
            mDragDropListener = null;
            mViewerReactor = null;
        }

        public event EventHandler<DragDropEventArgs> DragOver
        {
            // Every add calls EnableDragDropListener after combining, even for a handler already
            // present or a null value; Drop goes through the same call, so either event can
            // trigger it.
            add
            {
                mDragOverHandler += value;
                EnableDragDropListener();
            }
            // Removal only detaches the delegate; the drag-drop listener is left as it is, even
            // when the last handler is removed.
            remove
            {
                mDragOverHandler -= value;
            }
        }

        /// <summary>
        /// The null-conditional call reads the delegate once, so with no subscribers nothing runs,
        /// and a removal on another thread cannot turn the call into a null dereference.
        /// </summary>
        internal void raise_DragOver(object pSender, DragDropEventArgs pArgs)
        {
            mDragOverHandler?.Invoke(pSender, pArgs);
        }

        public event EventHandler<DragDropEventArgs> Drop
        {
            add
            {
                mDropHandler += value;
                EnableDragDropListener();
            }
            remove
            {
                mDropHandler -= value;
            }
        }

        internal void raise_Drop(object pSender, DragDropEventArgs pArgs)
        {
            mDropHandler?.Invoke(pSender, pArgs);
        }

        /// <summary>
        /// LayoutChanged, BackgroundChanged and Rendering all call EnableViewerReactor on add, so
        /// subscribing to any one of them reaches the same reactor call.
        /// </summary>
        public event EventHandler LayoutChanged
        {
            add
            {
                mLayoutChangedHandler += value;
                EnableViewerReactor();
            }
            // As with the drag-drop events, removing a handler leaves the viewer reactor
            // untouched.
            remove
            {
                mLayoutChangedHandler -= value;
            }
        }

        internal void raise_LayoutChanged(object pSender, EventArgs pArgs)
        {
            mLayoutChangedHandler?.Invoke(pSender, pArgs);
        }

        public event EventHandler BackgroundChanged
        {
            add
            {
                mBackgroundChangedHandler += value;
                EnableViewerReactor();
            }
            remove
            {
                mBackgroundChangedHandler -= value;
            }
        }

        internal void raise_BackgroundChanged(object pSender, EventArgs pArgs)
        {
            mBackgroundChangedHandler?.Invoke(pSender, pArgs);
        }

        public event EventHandler Rendering
        {
            add
            {
                mRenderingHandler += value;
                EnableViewerReactor();
            }
            remove
            {
                mRenderingHandler -= value;
            }
        }

        internal void raise_Rendering(object pSender, EventArgs pArgs)
        {
            mRenderingHandler?.Invoke(pSender, pArgs);
        }

        /// <summary>
        /// Returns the instance passed to the constructor, so it is null if the constructor was
        /// given null.
        /// </summary>
        internal RenderStyleManager GetRenderStyles()
        {
            return mRenderStyles;
        }
    }
}
