/*
 * Wraps a native camera animation node in a CameraAnimationNodeHandle that owns the reference and
 * releases it once, on Dispose or else in its finalizer. getNode gives code inside the assembly the raw pointer through
 * op_Implicit. That pointer stays valid only while the handle has not been disposed. The obsolete
 * ICameraAnimationNode subclass only passes its pointer to this base constructor, so both types
 * share the same handling.
 */
using System;
using System.Runtime.InteropServices;

namespace BriteMex
{
    /// <summary>
    /// Represents a node of a camera animation.
    /// </summary>
    public partial class CameraAnimationNode
    {
        private CameraAnimationNodeHandle mNode;

        internal unsafe CameraAnimationNode(pelvitor.mdl.ICamAnimationNode* pNode)
        {
            mNode = new CameraAnimationNodeHandle(pNode);
        }

        internal unsafe pelvitor.mdl.ICamAnimationNode* getNode()
        {
            // Returns the stored pointer as is; after the handle is disposed it is null.
            return mNode.op_Implicit();
        }
    }

    internal sealed partial class CameraAnimationNodeHandle : IDisposable
    {
        unsafe private pelvitor.mdl.ICamAnimationNode* mRef;

        ~CameraAnimationNodeHandle()
        {
            Dispose(false);
        }

        unsafe void Release()
        {
            pelvitor.mdl.ICamAnimationNode* ptr = mRef;
            if (ptr != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)ptr);
                // Clearing the field stops a second Release from releasing the node again.
                mRef = null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe pelvitor.mdl.ICamAnimationNode* op_Implicit()
        {
            return mRef;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe pelvitor.mdl.ICamAnimationNode* op_MemberSelection()
        {
            return mRef;
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Represents a node of a camera animation.
    /// </summary>
    [Obsolete("Please use class CameraAnimationNode.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ICameraAnimationNode : CameraAnimationNode
    {
        /// <summary>
        /// Adds nothing to the base class; it exists so code using the old type name keeps the same
        /// behaviour.
        /// </summary>
        internal unsafe ICameraAnimationNode(pelvitor.mdl.ICamAnimationNode* pNode) :
            base(pNode)
        {
        }
    }
}
