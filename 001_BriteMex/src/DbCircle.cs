/*
 * A circle: centre, normal and radius. The values are fields of the entity's engine object.
 */
namespace BriteMex
{
    /// <summary>
    /// This type represents a circle.
    /// </summary>
    public class DbCircle : DbCurve
    {
        /// <summary>
        /// Creates a circle in pOwner.
        /// </summary>
        public unsafe DbCircle(Block pOwner) : base(pOwner, createImpl("DbCircle", pOwner))
        {
        }

        internal unsafe DbCircle(OdDbObjectId* pObjId) : base(pObjId)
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
        /// Gets or sets the normal of the circle's plane; (0, 0, 0) until set.
        /// </summary>
        public GeVec3d Normal
        {
            get { return getVectorField("Normal"); }
            set { setVectorField("Normal", value); }
        }

        /// <summary>
        /// Gets or sets the radius; 0 until set.
        /// </summary>
        public double Radius
        {
            get
            {
                return getValidObject().GetDouble("Radius");
            }
            set
            {
                getValidObject().Set("Radius", GeometryManager.formatDouble(value));
            }
        }
    }
}
