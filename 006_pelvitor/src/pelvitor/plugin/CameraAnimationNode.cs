/*
 * Wraps one native camera animation node so it can pass through the BriteMex node interface;
 * getNode gives back the raw pointer kept in the CamAnimationNodePtr.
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
internal partial class CamAnimationNodePtr : IDisposable
{
    unsafe ICamAnimationNode* mRef;

    public unsafe ICamAnimationNode* op_Implicit()
    {
        // op_Implicit and op_MemberSelection return the same stored pointer.
        return mRef;
    }
    
    public unsafe ICamAnimationNode* op_MemberSelection()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        // Disposes first, then suppresses finalization so cleanup does not run twice.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal class CameraAnimationNode : ICameraAnimationNode
{
    CamAnimationNodePtr mNode;

    public unsafe CameraAnimationNode(ICamAnimationNode* pNode)
    {
        mNode = new CamAnimationNodePtr(pNode);
    }

    public unsafe ICamAnimationNode* getNode()
    {
        return mNode.op_Implicit();
    }
}
}
