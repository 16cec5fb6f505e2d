/*
 * A view of the viewer: its size in pixels, its camera and camera mode, and the document camera
 * assigned to it. The host window keeps these with the view; a new view has no size yet, a
 * perspective camera of its own and no assigned camera.
 */
using System;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class View
    {
        /// <summary>
        /// The width of the view in pixels.
        /// </summary>
        public int Width => (int)getObject().GetDouble("Width", 0.0);

        /// <summary>
        /// The height of the view in pixels.
        /// </summary>
        public int Height => (int)getObject().GetDouble("Height", 0.0);

        /// <summary>
        /// The kind of projection the view shows (a standard view or the free perspective).
        /// </summary>
        public ViewCameraMode CameraMode
        {
            get
            {
                ViewCameraMode mode;
                return Enum.TryParse(getObject().Get("CameraMode", ""), out mode) ? mode : ViewCameraMode.Perspective;
            }
            set
            {
                if (value != CameraMode)
                {
                    getObject().Set("CameraMode", value.ToString());
                    HandleCameraChanged();
                }
            }
        }

        /// <summary>
        /// The camera of the view; changing it changes what the view shows.
        /// </summary>
        public unsafe ICamera Camera
        {
            get
            {
                EngineObject view = getObject();
                void* camera = Module1.GetSceneObject(view.Get("Camera"));
                if (camera == null)
                {
                    camera = Module1.CreateSceneObject("camera", "View", "");
                    view.Set("Camera", Module1.GetSceneHandle(camera));
                }
                return new Camera((pelvitor.util.ICamera*)camera);
            }
        }

        /// <summary>
        /// The document camera the view looks through, or null when it uses its own camera.
        /// </summary>
        public unsafe CameraEntity AssignedCameraEntity
        {
            get
            {
                void* camera = Module1.GetSceneObject(getObject().Get("AssignedCamera"));
                return camera == null ? null : new CameraEntity((pelvitor.util.ICamera*)camera);
            }
            set
            {
                getObject().Set("AssignedCamera", value == null ? null : Module1.GetSceneHandle(value.getCamera()));
                HandleCameraChanged();
            }
        }

        /// <summary>
        /// Sets the size of the view in pixels, as the host window reports it.
        /// </summary>
        internal void SetSize(int pWidth, int pHeight)
        {
            EngineObject view = getObject();
            if (pWidth != Width || pHeight != Height)
            {
                view.Set("Width", pWidth);
                view.Set("Height", pHeight);
                HandleResize();
            }
        }

        /// <summary>
        /// The host's object of this view.
        /// </summary>
        internal EngineObject getObject()
        {
            return ViewManager.GetViewObject(mIndex);
        }

        /// <summary>
        /// Attaches the view reactor once: from then on camera, style and size changes of the view
        /// raise the events.
        /// </summary>
        private unsafe void EnableViewReactor()
        {
            if (mViewReactor == null)
                mViewReactor = (IViewReactor*)getObject().Impl;
        }
    }
}
