/*
 * Wraps a native camera behind a disposable handle and offers two operations. One fits the view to
 * entities given as a list of string ids. The other copies another camera's settings.
 * ZoomToExtents converts the ids and passes them to the overload that takes entities. CopyFrom
 * sets the projection, field of view, magnification and depth-of-field values first, and the eye,
 * target and up vectors last. The handle is disposed only on an explicit Dispose call.
 */
using System;
using System.Collections.Generic;
using pelvitor.db;
using pelvitor.gs;

namespace BriteMex
{
    public partial class Camera : ICamera, IDisposable
    {
        private readonly CameraHandle mImpl;
        public virtual void ZoomToExtents(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.String> pEntities,global::System.Double pMargin,global::System.Double pAspect) {
            // The ids pass through Module1.FromIdList, and the result is cast to
            // IEnumerable<DbEntity> so that the entity overload is chosen rather than this method.
            ZoomToExtents((IEnumerable<DbEntity>)Module1.FromIdList(pEntities) ,pMargin,pAspect );
            // Keeps this wrapper reachable until the delegated zoom has returned.
            global::System.GC.KeepAlive(this);
        }
        /// <summary>
        /// A null pOther throws at the first property read, before anything on this camera has
        /// changed.
        /// </summary>
        public virtual void CopyFrom(ICamera pOther) {
            Projection = pOther.Projection;
            Fov = pOther.Fov;
            YMag = pOther.YMag;
            DofEnabled = pOther.DofEnabled;
            DofDistance = pOther.DofDistance;
            DofAperture = pOther.DofAperture;
            GeVec3d to,lookAt,up;
            to = new GeVec3d();
            lookAt = new GeVec3d();
            up = new GeVec3d();

            // GetLookAt fills all three vectors through out parameters, so the values assigned
            // just above are replaced.
            pOther.GetLookAt(out to, out lookAt, out up);
            SetLookAt(to, lookAt, up);
        }
        internal unsafe pelvitor.util.ICamera * GetImpl() {
            return mImpl.GetCamera();
        }
        public void ReleaseNative() {
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose( [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing) {
            // When disposing is false nothing is released, because the handle may already have
            // been finalized.
            if (disposing) {
                ((global::System.IDisposable)mImpl).Dispose();
            }
        }
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
