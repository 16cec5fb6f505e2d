/*
 * An ellipse or elliptical arc: centre, normal, major axis, ratio of the radii and the angles where the arc starts and ends. The values are fields of the entity's engine object.
 */
namespace BriteMex
{
    /// <summary>
    /// This type represents an ellipse or an elliptical arc.
    /// </summary>
    public class DbEllipse : DbCurve
    {
        /// <summary>
        /// Creates a ellipse in pOwner.
        /// </summary>
        public unsafe DbEllipse(Block pOwner) : base(pOwner, createImpl("DbEllipse", pOwner))
        {
        }

        internal unsafe DbEllipse(OdDbObjectId* pObjId) : base(pObjId)
        {
        }

        /// <summary>
        /// Gets or sets the centre; (0, 0, 0) until set.
        /// </summary>
        public GeVec3d Center
        {
            get { return getVectorField("Center"); }
            set { setVectorField("Center", value); }
        }

        /// <summary>
        /// Gets or sets the normal of the ellipse's plane; (0, 0, 0) until set.
        /// </summary>
        public GeVec3d Normal
        {
            get { return getVectorField("Normal"); }
            set { setVectorField("Normal", value); }
        }

        /// <summary>
        /// Gets or sets the major axis, from the centre to the ellipse; (0, 0, 0) until set.
        /// </summary>
        public GeVec3d MajorAxis
        {
            get { return getVectorField("MajorAxis"); }
            set { setVectorField("MajorAxis", value); }
        }

        /// <summary>
        /// Gets or sets the ratio of the minor to the major radius; 1 until set.
        /// </summary>
        public double RadiusRatio
        {
            get
            {
                return getValidObject().GetDouble("RadiusRatio", 1.0);
            }
            set
            {
                getValidObject().Set("RadiusRatio", GeometryManager.formatDouble(value));
            }
        }

        /// <summary>
        /// Gets or sets the angle where the arc starts, from the major axis; 0 until set.
        /// </summary>
        public double StartAngle
        {
            get
            {
                return getValidObject().GetDouble("StartAngle");
            }
            set
            {
                getValidObject().Set("StartAngle", GeometryManager.formatDouble(value));
            }
        }

        /// <summary>
        /// Gets or sets the angle where the arc ends; 2π (a whole ellipse) until set.
        /// </summary>
        public double EndAngle
        {
            get
            {
                return getValidObject().GetDouble("EndAngle", 2.0 * System.Math.PI);
            }
            set
            {
                getValidObject().Set("EndAngle", GeometryManager.formatDouble(value));
            }
        }
    }
}
