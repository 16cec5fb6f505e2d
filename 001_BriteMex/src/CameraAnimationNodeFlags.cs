namespace BriteMex
{
    using System;

    /// <summary>
    /// Used by the AnimationNode to provide informations about itself.
    /// </summary>
    [Flags]
    [System.Serializable]
    public enum CameraAnimationNodeFlags
    {
        /// <summary>
        /// Instruct the animation system to interpolate node positions before interpolating
        /// angle.
        /// </summary>
        InterpolatePositionFirst = 0x01,

        /// <summary>
        /// Normalize the direction when animating nodes.
        /// </summary>
        NormalizeDirection = 0x02
    }
}
