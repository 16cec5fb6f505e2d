namespace BriteMex
{
    /// <summary>
    /// A frame of a camera animation.
    /// </summary>
    public struct CameraAnimationFrame
    {
        /// <summary>
        /// The eye position.
        /// </summary>
        public GeVec3d Eye;

        /// <summary>
        /// The center the camera looks at.
        /// </summary>
        public GeVec3d Center;
    }
}
