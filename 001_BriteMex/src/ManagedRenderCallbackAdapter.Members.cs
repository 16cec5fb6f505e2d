/*
 * The IRenderCallback members of ManagedRenderCallbackAdapter: the base keeps the last frame
 * buffer and the step count of the running task; derived adapters override what they need.
 */
using System;

namespace BriteMex
{
    internal partial class ManagedRenderCallbackAdapter
    {
        /// <summary>
        /// Keeps the frame buffer the renderer draws into.
        /// </summary>
        public virtual void SetFramebuffer(byte[] pBuffer, int pWidth, int pHeight, PixelFormat pFormat)
        {
            mSrcFramebuffer = pBuffer;
        }

        public virtual void UpdateFrame()
        {
        }

        /// <summary>
        /// Remembers the number of steps of the task that starts.
        /// </summary>
        public virtual void StartRenderTask(int pNumSteps, int pTask, int pTaskCount)
        {
            mNumSteps = pNumSteps;
        }

        public virtual void UpdateTaskProgress(int pStep)
        {
        }

        /// <summary>
        /// The base never asks the renderer to start again.
        /// </summary>
        public virtual bool RequestRestart()
        {
            return false;
        }
    }

    sealed partial class RenderCallbackHandle
    {
        /// <summary>
        /// Replaces the held callback, releasing the old one.
        /// </summary>
        public unsafe void op_Assign(pelvitor.render.IRenderCallback* pCallback)
        {
            if (mRef != pCallback)
            {
                ReleaseReference();
                mRef = pCallback;
            }
        }

        /// <summary>
        /// The held callback, without adding a reference.
        /// </summary>
        public static unsafe implicit operator pelvitor.render.IRenderCallback*(RenderCallbackHandle pHandle)
        {
            return pHandle.mRef;
        }
    }
}
