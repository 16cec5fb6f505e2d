using System;

namespace pelvitor.ospray
{
   partial class OSPRayCallback
   {
      /// <summary>
      /// OSPRay is about to render a pass; it waits for ContinueRendering, which run sends after
      /// handling the signal.
      /// </summary>
      public virtual void PassStarting( bool pWarmUp, bool pFrameStarting)
      {
         mParamWarmUp = pWarmUp;
         mParamFrameStarting = pFrameStarting;
         mPassStartingSignal.Set();
      }

      /// <summary>
      /// OSPRay finished a pass; pFrameFinished ends the frame, pAborted when it was aborted,
      /// pVariance is the estimated remaining noise.
      /// </summary>
      public virtual void PassFinished( bool pWarmUp, bool pFrameFinished, bool pAborted, float pVariance)
      {
         mParamWarmUp = pWarmUp;
         mParamFrameFinished = pFrameFinished;
         mParamAborted = pAborted;
         mParamVariance = pVariance;
         mPassFinishedSignal.Set();
      }
   }
}
