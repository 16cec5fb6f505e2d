/*
 * The ICamera members of Camera. A camera is an object of the document's camera store holding
 * name, projection, field of view, orthographic height (YMag), depth of field and the look-at
 * triple (eye, center, up). A getter returns what was set, or the default of a new camera: a
 * perspective camera with a 45 degree field of view at (0, -10, 5) looking at the origin, z up.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BriteMex
{
    public partial class Camera
    {
        /// <summary>
        /// Creates a camera of its own, not listed among the document's cameras: it is no part
        /// of the planning, so saving leaves it out and loading another planning keeps it.
        /// </summary>
        public unsafe Camera() : this((pelvitor.util.ICamera*)Module1.CreateSceneObject("hostcamera", "Camera", ""))
        {
        }

        /// <summary>
        /// Wraps the native camera pCamera.
        /// </summary>
        internal unsafe Camera(pelvitor.util.ICamera* pCamera)
        {
            mImpl = new CameraHandle(pCamera);
        }

        public virtual string Name
        {
            get { return getText("CameraName", ""); }
            set { setField("CameraName", value ?? ""); }
        }

        public virtual CameraProjection Projection
        {
            get
            {
                CameraProjection projection;
                return Enum.TryParse(getText("Projection", ""), out projection) ? projection : CameraProjection.Perspective;
            }
            set { setField("Projection", value.ToString()); }
        }

        /// <summary>
        /// The vertical field of view of the perspective projection in degrees.
        /// </summary>
        public virtual double Fov
        {
            get { return getDouble("Fov", 45.0); }
            set
            {
                if (!(value > 0.0 && value < 180.0))
                    throw new ArgumentOutOfRangeException("value", "the field of view must lie between 0 and 180 degrees");
                setField("Fov", value);
            }
        }

        /// <summary>
        /// The height of the visible area of the orthographic projection.
        /// </summary>
        public virtual double YMag
        {
            get { return getDouble("YMag", 10.0); }
            set
            {
                if (!(value > 0.0))
                    throw new ArgumentOutOfRangeException("value", "the height must be positive");
                setField("YMag", value);
            }
        }

        public virtual bool DofEnabled
        {
            get { return getText("DofEnabled", bool.FalseString) == bool.TrueString; }
            set { setField("DofEnabled", value.ToString()); }
        }

        public virtual double DofDistance
        {
            get { return getDouble("DofDistance", 10.0); }
            set { setField("DofDistance", value); }
        }

        public virtual double DofAperture
        {
            get { return getDouble("DofAperture", 0.0); }
            set { setField("DofAperture", value); }
        }

        public virtual void GetLookAt(out GeVec3d pEye, out GeVec3d pCenter, out GeVec3d pUp)
        {
            double[] eye = getVector("Eye", 0.0, -10.0, 5.0);
            double[] center = getVector("Center", 0.0, 0.0, 0.0);
            double[] up = getVector("Up", 0.0, 0.0, 1.0);
            pEye = new GeVec3d(eye[0], eye[1], eye[2]);
            pCenter = new GeVec3d(center[0], center[1], center[2]);
            pUp = new GeVec3d(up[0], up[1], up[2]);
        }

        /// <summary>
        /// Places the camera; eye and center must differ and up must not be parallel to the
        /// viewing direction.
        /// </summary>
        public virtual void SetLookAt(GeVec3d pEye, GeVec3d pCenter, GeVec3d pUp)
        {
            double[] dir = { pCenter.x - pEye.x, pCenter.y - pEye.y, pCenter.z - pEye.z };
            double[] side = cross(dir, new[] { pUp.x, pUp.y, pUp.z });
            if (length(dir) == 0.0 || length(side) == 0.0)
                throw new ArgumentException("eye, center and up do not define a camera");
            setVector("Eye", pEye.x, pEye.y, pEye.z);
            setVector("Center", pCenter.x, pCenter.y, pCenter.z);
            setVector("Up", pUp.x, pUp.y, pUp.z);
        }

        /// <summary>
        /// Moves the camera along its viewing direction so that the bounding boxes of pEntities
        /// fill the view, leaving pMargin (a fraction of the view, e.g. 0.1) free around them;
        /// pAspect is width / height of the view. Without entities nothing changes.
        /// </summary>
        public virtual void ZoomToExtents(IEnumerable<DbEntity> pEntities, double pMargin, double pAspect)
        {
            if (pEntities == null)
                throw new ArgumentNullException("pEntities");
            double[] min = { double.MaxValue, double.MaxValue, double.MaxValue };
            double[] max = { double.MinValue, double.MinValue, double.MinValue };
            bool any = false;
            foreach (DbEntity entity in pEntities)
            {
                if (entity == null || !entity.Valid)
                    continue;
                GeBoundingBox3d box = entity.GetBoundingBox(new GeMatrix());
                double[] lo = { box.Min.x, box.Min.y, box.Min.z };
                double[] hi = { box.Max.x, box.Max.y, box.Max.z };
                if (lo[0] > hi[0])
                    continue;
                for (int i = 0; i < 3; i++)
                {
                    min[i] = Math.Min(min[i], lo[i]);
                    max[i] = Math.Max(max[i], hi[i]);
                }
                any = true;
            }
            if (!any)
                return;
            double[] center = { (min[0] + max[0]) / 2, (min[1] + max[1]) / 2, (min[2] + max[2]) / 2 };
            double radius = length(new[] { max[0] - min[0], max[1] - min[1], max[2] - min[2] }) / 2;
            double fill = Math.Max(1.0 - 2.0 * pMargin, 0.05);
            double aspect = pAspect > 0.0 ? Math.Min(pAspect, 1.0) : 1.0;
            double[] eye = getVector("Eye", 0.0, -10.0, 5.0);
            double[] target = getVector("Center", 0.0, 0.0, 0.0);
            double[] dir = normalize(new[] { target[0] - eye[0], target[1] - eye[1], target[2] - eye[2] });
            double distance;
            if (Projection == CameraProjection.Orthographic)
            {
                YMag = Math.Max(2.0 * radius / (fill * aspect), 1e-9);
                distance = Math.Max(radius * 2.0, 1e-9);
            }
            else
            {
                double halfAngle = Fov * Math.PI / 360.0;
                distance = Math.Max(radius / (Math.Sin(halfAngle) * fill * aspect), 1e-9);
            }
            setVector("Center", center[0], center[1], center[2]);
            setVector("Eye", center[0] - dir[0] * distance, center[1] - dir[1] * distance, center[2] - dir[2] * distance);
        }

        /// <summary>
        /// Converts pCoordinates in place from world to screen coordinates of a viewport of the
        /// given size: x to the right and y downwards in pixels, z the depth (0 at the eye). Returns
        /// false, changing nothing, when a point lies behind the camera of a perspective view.
        /// </summary>
        public virtual bool WorldToScreenCoordinates(GeVec3d[] pCoordinates, int pViewportWidth, int pViewportHeight)
        {
            if (pCoordinates == null)
                throw new ArgumentNullException("pCoordinates");
            if (pViewportWidth <= 0 || pViewportHeight <= 0)
                return false;
            double[] eye = getVector("Eye", 0.0, -10.0, 5.0);
            double[] target = getVector("Center", 0.0, 0.0, 0.0);
            double[] up = getVector("Up", 0.0, 0.0, 1.0);
            double[] forward = normalize(new[] { target[0] - eye[0], target[1] - eye[1], target[2] - eye[2] });
            double[] right = normalize(cross(forward, up));
            double[] trueUp = cross(right, forward);
            bool perspective = Projection == CameraProjection.Perspective;
            double halfHeight = perspective ? Math.Tan(Fov * Math.PI / 360.0) : YMag / 2.0;
            double aspect = (double)pViewportWidth / pViewportHeight;
            GeVec3d[] result = new GeVec3d[pCoordinates.Length];
            for (int i = 0; i < pCoordinates.Length; i++)
            {
                double[] d = { pCoordinates[i].x - eye[0], pCoordinates[i].y - eye[1], pCoordinates[i].z - eye[2] };
                double depth = dot(d, forward);
                double sx = dot(d, right), sy = dot(d, trueUp);
                if (perspective)
                {
                    if (depth <= 0.0)
                        return false;
                    sx /= depth;
                    sy /= depth;
                }
                double nx = sx / (halfHeight * aspect), ny = sy / halfHeight;
                result[i] = new GeVec3d((nx + 1.0) / 2.0 * pViewportWidth, (1.0 - ny) / 2.0 * pViewportHeight, depth);
            }
            Array.Copy(result, pCoordinates, result.Length);
            return true;
        }

        #region implementation
        private unsafe string getText(string pField, string pDefault)
        {
            string result = Module1.GetObjectField(mImpl.GetCamera(), pField, pDefault);
            GC.KeepAlive(this);
            return result;
        }

        private double getDouble(string pField, double pDefault)
        {
            string text = getText(pField, null);
            return text == null ? pDefault : double.Parse(text, CultureInfo.InvariantCulture);
        }

        private unsafe void setField(string pField, object pValue)
        {
            Module1.SetObjectField(mImpl.GetCamera(), pField, pValue);
            GC.KeepAlive(this);
        }

        private double[] getVector(string pField, double pX, double pY, double pZ)
        {
            string text = getText(pField, null);
            if (text == null)
                return new[] { pX, pY, pZ };
            return Array.ConvertAll(text.Split(' '), s => double.Parse(s, CultureInfo.InvariantCulture));
        }

        private void setVector(string pField, double pX, double pY, double pZ)
        {
            setField(pField, string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", pX, pY, pZ));
        }

        private static double[] cross(double[] a, double[] b)
        {
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }

        private static double dot(double[] a, double[] b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }

        private static double length(double[] a)
        {
            return Math.Sqrt(dot(a, a));
        }

        private static double[] normalize(double[] a)
        {
            double l = length(a);
            return l == 0.0 ? new[] { 0.0, 1.0, 0.0 } : new[] { a[0] / l, a[1] / l, a[2] / l };
        }
        #endregion implementation
    }

    sealed unsafe partial class CameraHandle
    {
        /// <summary>
        /// Takes over one reference to pCamera.
        /// </summary>
        public CameraHandle(pelvitor.util.ICamera* pCamera)
        {
            mRef = pCamera;
        }
    }
}
