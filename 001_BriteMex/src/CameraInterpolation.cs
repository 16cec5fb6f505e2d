namespace BriteMex
{
    /// <summary>
    /// Represents the interpolation between camera keyframes.
    /// </summary>
    [System.Serializable]
    public enum CameraInterpolation
    {
        Linear = 0x0000,
        SplineWeak,
        SplineStrong
    }
}
