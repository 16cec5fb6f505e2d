/*
 * Puts the camera classes behind their public types. CameraEntity forwards every setting and
 * placement to a Camera built on the same native camera. The obsolete ICameraAnimation,
 * ICameraEntity and ICameraManager keep the interface-named types by wrapping CameraAnimation,
 * CameraEntity and CameraManager. They turn the lists they receive into read-only collections. A
 * call goes from the wrapper to the object it holds, and any camera or animation that comes back
 * is wrapped again on the way out.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using pelvitor;
using pelvitor.mdl;
using pelvitor.util;
using App.Interop;

namespace BriteMex
{
    #region CameraAnimation
    /// <summary>
    /// Obsolete with its error flag set turns any use into a compile error, and
    /// EditorBrowsableState.Never hides the type from code completion.
    /// </summary>
    [Obsolete("Please use class CameraAnimation.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ICameraAnimation
    {
        /// <summary>
        /// The animation every member forwards to; the wrapper stores nothing else.
        /// </summary>
        private CameraAnimation mImpl;

        internal ICameraAnimation(CameraAnimation pImpl)
        {
            mImpl = pImpl;
        }

        /// <summary>
        /// Lets ICameraManager.DeleteAnimation reach the wrapped animation.
        /// </summary>
        internal CameraAnimation GetImpl()
        {
            return mImpl;
        }

        public string Name 
        { 
            get => mImpl.Name; 
            set => mImpl.Name = value; 
        }

        public CameraInterpolation Interpolation 
        { 
            get => mImpl.Interpolation; 
            set => mImpl.Interpolation = value; 
        }

        public bool ClosedPath 
        { 
            get => mImpl.ClosedPath; 
            set => mImpl.ClosedPath = value; 
        }

        public ICameraAnimationNode CreateNode()
        {
            return mImpl.CreateNode() as ICameraAnimationNode;
        }

        /// <summary>
        /// Builds a new list on each call from the node handles stored at that moment, so the
        /// returned collection does not follow later SetNodes calls.
        /// </summary>
        public ReadOnlyCollection<ICameraAnimationNode> GetNodes()
        {
            var nodes = mImpl.GetNodes();
            var inodes = new List<ICameraAnimationNode>();
            foreach (CameraAnimationNode node in nodes)
                inodes.Add(node as ICameraAnimationNode);
            return inodes.AsReadOnly();
        }

        /// <summary>
        /// A node that is not a CameraAnimationNode becomes null here, and SetNodes then throws
        /// ArgumentException before writing anything, so the path stays as it was.
        /// </summary>
        public void SetNodes(ReadOnlyCollection<ICameraAnimationNode> pNodes)
        {
            var nodes = new List<CameraAnimationNode>();
            foreach (ICameraAnimationNode node in pNodes)
                nodes.Add(node as CameraAnimationNode);
            mImpl.SetNodes(nodes);
        }

        public CameraAnimationInfo GetAnimationInfo()
        {
            return mImpl.GetAnimationInfo();
        }

        /// <summary>
        /// Copies the frames into a list. With pFPS 0 the ArgumentOutOfRangeException from
        /// getAnimationFrames passes through, and with no nodes the collection is empty.
        /// </summary>
        public ReadOnlyCollection<CameraAnimationFrame> getAnimationFrames(uint pStartFrame, uint pFPS)
        {
            var frames = new List<CameraAnimationFrame>(mImpl.getAnimationFrames(pStartFrame, pFPS));
            var result = frames.AsReadOnly();
            return result;
        }
    }
    #endregion

    #region CameraEntity
    public partial class CameraEntity : ICamera
    {
        /// <summary>
        /// mMdlCamera supplies the native pointer for deletion and re-wrapping. mCamera, on the
        /// same native camera, does all reading and writing, so both see the same fields.
        /// </summary>
        private CameraHandle mMdlCamera;
        private Camera mCamera;

        /// <summary>
        /// Used by CameraManager.DeleteCamera and ICameraManager.Wrap to get back to the native
        /// camera.
        /// </summary>
        internal unsafe pelvitor.util.ICamera* getCamera()
        {
            return mMdlCamera.GetCamera();
        }

        /// <summary>
        /// Each property here forwards unchanged, so checks such as Fov strictly between 0 and 180
        /// and YMag positive come from Camera.
        /// </summary>
        public virtual CameraProjection Projection 
        { 
            get => mCamera.Projection; 
            set => mCamera.Projection = value; 
        }

        public virtual double Fov 
        { 
            get => mCamera.Fov; 
            set => mCamera.Fov = value; 
        }

        public virtual double YMag 
        { 
            get => mCamera.YMag; 
            set => mCamera.YMag = value; 
        }

        public virtual bool DofEnabled 
        { 
            get => mCamera.DofEnabled; 
            set => mCamera.DofEnabled = value; 
        }

        public virtual double DofDistance
        {
            get => mCamera.DofDistance;
            set => mCamera.DofDistance = value;
        }

        public virtual double DofAperture
        {
            get => mCamera.DofAperture;
            set => mCamera.DofAperture = value;
        }


        public virtual void GetLookAt(out GeVec3d pEye, out GeVec3d pCenter, out GeVec3d pUp)
        {
            mCamera.GetLookAt(out pEye, out pCenter, out pUp);
        }

        public virtual void SetLookAt(GeVec3d pEye, GeVec3d pCenter, GeVec3d pUp)
        {
            mCamera.SetLookAt(pEye, pCenter, pUp);
        }

        /// <summary>
        /// If no entity yields a valid bounding box, Camera leaves eye and center as they are.
        /// </summary>
        public virtual void ZoomToExtents(IEnumerable<DbEntity> pEntities, double pMargin, double pAspect ) 
        {
            mCamera.ZoomToExtents(pEntities, pMargin, pAspect);
        }

        public virtual void ZoomToExtents(ReadOnlyCollection<string> pEntities, double pMargin, double pAspect)
        {
            mCamera.ZoomToExtents(pEntities, pMargin, pAspect);
        }

        public virtual void CopyFrom(ICamera pOther)
        {
            mCamera.CopyFrom(pOther);
        }
    }

    [Obsolete("Please use class CameraEntity.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ICameraEntity : CameraEntity
    {
        internal unsafe ICameraEntity(pelvitor.util.ICamera* pCamera)
            : base(pCamera)
        {
        }
    }
    #endregion

    #region ICameraManager
    public sealed partial class CameraManager
    {
        /// <summary>
        /// Internal, so only code inside this assembly can create a manager.
        /// </summary>
        internal CameraManager()
        {
        }
    }

    [Obsolete("Please use class CameraManager.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ICameraManager
    {
        private CameraManager mImpl;

        internal ICameraManager(CameraManager pImpl)
        {
            mImpl = pImpl;
        }

        /// <summary>
        /// Passes null through. A CameraEntity that is not yet an ICameraEntity gets a new
        /// ICameraEntity on the same native camera, which builds its own Camera over it.
        /// </summary>
        private static unsafe ICameraEntity Wrap(CameraEntity pCamera)
        {
            if (pCamera == null)
                return null;
            return pCamera as ICameraEntity ?? new ICameraEntity(pCamera.getCamera());
        }

        /// <summary>
        /// Wraps the cameras in the order GetAllCameras returns them; the result is a snapshot and
        /// is not updated by later creation or deletion.
        /// </summary>
        public ReadOnlyCollection<ICameraEntity> GetAllCameras() 
        {
            var cameras = mImpl.GetAllCameras();
            var icameras = new List<ICameraEntity>();
            foreach (var camera in cameras)
                icameras.Add(Wrap(camera));
            return icameras.AsReadOnly();
        }

        /// <summary>
        /// Null when no document camera has this name, because Wrap passes null through.
        /// </summary>
        public ICameraEntity GetCameraByName(string pName) 
        {
            return Wrap(mImpl.GetCameraByName(pName));
        }

        public ICameraEntity CreateCamera() 
        {
            // The new camera is already named "Camera n" by CameraManager, with n the first free
            // number.
            return Wrap(mImpl.CreateCamera());
        }

        public void DeleteCamera(ICameraEntity pCamera) 
        {
            mImpl.DeleteCamera(pCamera);
        }

        public ReadOnlyCollection<ICameraAnimation> GetAllAnimations() 
        {
            var animations = mImpl.GetAllAnimations();
            var ianimations = new List<ICameraAnimation>();
            foreach (var animation in animations)
                ianimations.Add(new ICameraAnimation(animation));
            return ianimations.AsReadOnly();
        }

        public ICameraAnimation GetAnimationByName(string pName) 
        {
            return new ICameraAnimation(mImpl.GetAnimationByName(pName));
        }

        public ICameraAnimation CreateAnimation() 
        {
            return new ICameraAnimation(mImpl.CreateAnimation());
        }

        /// <summary>
        /// Unwraps the animation so CameraManager erases the native object.
        /// </summary>
        public void DeleteAnimation(ICameraAnimation pAnimation) 
        {
            mImpl.DeleteAnimation(pAnimation.GetImpl());
        }
    }
    #endregion
}
