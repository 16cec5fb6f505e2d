/*
 * Camera contract: name, projection, Fov, YMag and Dof settings as properties, plus look-at
 * placement, extent zooming and world-to-screen conversion.
 */
namespace BriteMex {
    public interface ICamera {
        string Name {
            get;
            set;
        }

        BriteMex.CameraProjection Projection {
            get;
            set;
        }

        double Fov {
            get;
            set;
        }

        double YMag {
            get;
            set;
        }

        bool DofEnabled {
            get;
            set;
        }

        double DofDistance {
            get;
            set;
        }

        double DofAperture {
            get;
            set;
        }

        /// <summary>
        /// GetLookAt and SetLookAt share the same eye, center and up triple, so values read by one
        /// can be passed to the other.
        /// </summary>
        void GetLookAt(out BriteMex.GeVec3d pEye, out BriteMex.GeVec3d pCenter, out BriteMex.GeVec3d pUp);
        void SetLookAt(BriteMex.GeVec3d pEye, BriteMex.GeVec3d pCenter, BriteMex.GeVec3d pUp);
        /// <summary>
        /// One overload takes entity objects and the other a string collection; both also take a
        /// margin and an aspect.
        /// </summary>
        void ZoomToExtents(System.Collections.Generic.IEnumerable<BriteMex.DbEntity> pEntities, double pMargin, double pAspect);
        void ZoomToExtents(System.Collections.ObjectModel.ReadOnlyCollection<string> pEntities, double pMargin, double pAspect);
        bool WorldToScreenCoordinates(BriteMex.GeVec3d[] pCoordinates, int pViewportWidth, int pViewportHeight);
        void CopyFrom(BriteMex.ICamera pOther);
    }
}
