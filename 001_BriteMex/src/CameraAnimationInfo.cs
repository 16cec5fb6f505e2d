namespace BriteMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Information about a camera animation path.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CameraAnimationInfo
    {
        /// <summary>
        /// The duration of the path in seconds.
        /// </summary>
        public double Duration;

        /// <summary>
        /// The length of the path basis curve in 3d space.
        /// </summary>
        public double PathLength;
    }
}
