/*
 * A camera of the document (a named camera the user placed): the wrapper reads and writes the
 * document's camera through a Camera on the same native camera.
 */
using System;

namespace BriteMex
{
    public partial class CameraEntity
    {
        /// <summary>
        /// Wraps the document camera pCamera.
        /// </summary>
        internal unsafe CameraEntity(pelvitor.util.ICamera* pCamera)
        {
            mMdlCamera = new CameraHandle(pCamera);
            mCamera = new Camera(pCamera);
        }

        public virtual string Name
        {
            get => mCamera.Name;
            set => mCamera.Name = value;
        }

        public virtual bool WorldToScreenCoordinates(GeVec3d[] pCoordinates, int pViewportWidth, int pViewportHeight)
        {
            return mCamera.WorldToScreenCoordinates(pCoordinates, pViewportWidth, pViewportHeight);
        }
    }
}
