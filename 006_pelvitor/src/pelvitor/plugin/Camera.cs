/*
 * Lets a native camera be handed to plugins: Camera keeps the pointer inside a CameraPtr wrapper,
 * and getCamera returns the same raw pointer through op_Implicit for native calls.
 */
using System;
using System.Runtime.CompilerServices;
using BriteMex;
using brametra.prop.model.util;

using pelvitor.prop;
using pelvitor.mdl;

namespace pelvitor.plugin
{
internal partial class CameraPtr : IDisposable
{
    unsafe pelvitor.mdl.ICamera* mRef;
    
    public unsafe pelvitor.mdl.ICamera* op_Implicit()
    {
        return mRef;
    }
    
    public unsafe pelvitor.mdl.ICamera* op_MemberSelection()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        // Disposes and then suppresses finalization so cleanup is not run a second time.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal class Camera : BriteMex.ICamera
{
    CameraPtr mCamera;
    
    public unsafe Camera(pelvitor.mdl.ICamera* pCamera)
    {
        mCamera = new CameraPtr(pCamera);
    }

    public unsafe pelvitor.mdl.ICamera* getCamera()
    {
        return mCamera.op_Implicit();
    }
}
}
