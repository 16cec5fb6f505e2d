/*
 * The cameras and camera animations of the document: listing, look-up by name, creation and
 * deletion. A document camera is a camera object of type "CameraEntity" in the camera store, an
 * animation one of kind "cameraanimation".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BriteMex
{
    public sealed partial class CameraManager
    {
        private const string cCameraType = "CameraEntity";

        public unsafe ReadOnlyCollection<CameraEntity> GetAllCameras()
        {
            List<CameraEntity> cameras = new List<CameraEntity>();
            foreach (IntPtr camera in Module1.GetSceneObjects("camera", cCameraType))
                cameras.Add(new CameraEntity((pelvitor.util.ICamera*)camera));
            return cameras.AsReadOnly();
        }

        /// <summary>
        /// The document camera of this name, or null.
        /// </summary>
        public unsafe CameraEntity GetCameraByName(string pName)
        {
            foreach (IntPtr camera in Module1.GetSceneObjects("camera", cCameraType))
            {
                if (Module1.GetObjectField((void*)camera, "CameraName", "") == pName)
                    return new CameraEntity((pelvitor.util.ICamera*)camera);
            }
            return null;
        }

        /// <summary>
        /// Creates a document camera named "Camera n" with the first n not in use.
        /// </summary>
        public unsafe CameraEntity CreateCamera()
        {
            CameraEntity camera = new CameraEntity((pelvitor.util.ICamera*)Module1.CreateSceneObject("camera", cCameraType, ""));
            int number = 1;
            while (GetCameraByName("Camera " + number) != null)
                number++;
            camera.Name = "Camera " + number;
            return camera;
        }

        public unsafe void DeleteCamera(CameraEntity pCamera)
        {
            if (pCamera == null)
                throw new ArgumentNullException("pCamera");
            Module1.EraseSceneObject(pCamera.getCamera());
        }

        public unsafe ReadOnlyCollection<CameraAnimation> GetAllAnimations()
        {
            List<CameraAnimation> animations = new List<CameraAnimation>();
            foreach (IntPtr animation in Module1.GetSceneObjects("cameraanimation", null))
                animations.Add(new CameraAnimation((pelvitor.mdl.ICameraAnimation*)animation));
            return animations.AsReadOnly();
        }

        /// <summary>
        /// The animation of this name, or null.
        /// </summary>
        public unsafe CameraAnimation GetAnimationByName(string pName)
        {
            void* animation = Module1.FindSceneObject("cameraanimation", pName);
            return animation == null ? null : new CameraAnimation((pelvitor.mdl.ICameraAnimation*)animation);
        }

        /// <summary>
        /// Creates an animation named "Animation n" with the first n not in use.
        /// </summary>
        public unsafe CameraAnimation CreateAnimation()
        {
            int number = 1;
            while (Module1.FindSceneObject("cameraanimation", "Animation " + number) != null)
                number++;
            return new CameraAnimation((pelvitor.mdl.ICameraAnimation*)Module1.CreateSceneObject("cameraanimation", "CameraAnimation", "Animation " + number));
        }

        public unsafe void DeleteAnimation(CameraAnimation pAnimation)
        {
            if (pAnimation == null)
                throw new ArgumentNullException("pAnimation");
            Module1.EraseSceneObject(pAnimation.getAnimation());
        }
    }
}
