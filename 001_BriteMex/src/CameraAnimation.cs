/*
 * Wraps a native camera animation in a CameraAnimationHandle. getAnimation returns the raw
 * pointer, which is valid while the handle is not disposed.
 */
namespace BriteMex
{
    /// <summary>
    /// Represents a camera animation.
    /// </summary>
    public sealed partial class CameraAnimation
    {
        private CameraAnimationHandle mAnimation;

        internal unsafe CameraAnimation(pelvitor.mdl.ICameraAnimation* pAnimation)
        {
            mAnimation = new CameraAnimationHandle(pAnimation);
        }

        internal unsafe pelvitor.mdl.ICameraAnimation* getAnimation()
        {
            return mAnimation.op_Implicit();
        }
    }
}
