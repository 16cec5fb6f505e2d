/*
 * Lets a native light be handed to plugins through the BriteMex light interface: the pointer is
 * wrapped in a LightPtr on construction, and getLight returns it again via op_Implicit.
 */
using System;
using System.Runtime.CompilerServices;
using BriteMex;
using brametra.prop.model.util;

using pelvitor.prop;
using pelvitor.mdl;

namespace pelvitor.plugin
{
internal partial class LightPtr : IDisposable
{
    unsafe pelvitor.mdl.ILight* mRef;
    
    public unsafe pelvitor.mdl.ILight* op_Implicit()
    {
        return mRef;
    }
    
    public unsafe pelvitor.mdl.ILight* op_MemberSelection()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        // Runs the disposing path first, then suppresses the finalizer for this wrapper.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal class Light : BriteMex.ILight
{
    LightPtr mLight;

    public unsafe Light(pelvitor.mdl.ILight* pLight)
    {
        mLight = new LightPtr(pLight);
    }

    public unsafe pelvitor.mdl.ILight* getLight()
    {
        return mLight.op_Implicit();
    }
}
}
