/*
 * Lets a native camera animation be handed to plugins through the BriteMex interface: the pointer
 * is wrapped in a CameraAnimationPtr at construction, and getAnimation returns that raw pointer
 * again via op_Implicit.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using brametra.prop.model.util;
using BriteMex;

using pelvitor.prop;
using pelvitor.mdl;

namespace pelvitor.plugin
{
internal partial class CameraAnimationPtr : IDisposable
{
    unsafe pelvitor.mdl.ICameraAnimation* mRef;
    
    public unsafe pelvitor.mdl.ICameraAnimation* op_Implicit()
    {
        return mRef;
    }
    
    public unsafe pelvitor.mdl.ICameraAnimation* op_MemberSelection()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        // Runs the disposing path once, then suppresses the finalizer for this wrapper.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal class CameraAnimation : BriteMex.ICameraAnimation
{
    CameraAnimationPtr mAnimation;
    
    public unsafe CameraAnimation(pelvitor.mdl.ICameraAnimation* pAnimation)
    {
        mAnimation = new CameraAnimationPtr(pAnimation);
    }

    public unsafe pelvitor.mdl.ICameraAnimation* getAnimation()
    {
        return mAnimation.op_Implicit();
    }
}
}
