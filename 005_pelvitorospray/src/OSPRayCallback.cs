using System;
using System.Threading;
using System.ServiceModel;

namespace pelvitor.ospray
{
   [CallbackBehavior(ConcurrencyMode=ConcurrencyMode.Reentrant, UseSynchronizationContext=false)]
   partial class OSPRayCallback : IOSPRayCallback
   {
      /// <summary>
      /// cPassStarted and cPassFinished are both 1, so run can compare either one.
      /// </summary>
      const uint cNoErr        = 0;
      const uint cPassStarted  = 1;
      const uint cPassFinished = 1;
      const uint cFrameAborted = 0x80004004;
      const uint cOSPRayFailed = 0x80004005;

      public OSPRayCallback( Renderer pRenderer)
      {
         mRenderer = pRenderer;
         mImageUpdateLock    = new TimeLock();

         mPassStartingSignal = new System.Threading.AutoResetEvent(false);
         mPassFinishedSignal = new System.Threading.AutoResetEvent(false);
         mErrorSignal        = new System.Threading.ManualResetEvent(false);
         mParamWarmUp        = false;
         mParamFrameStarting = false;
         mParamFrameFinished = false;
         mParamAborted       = false;
         mParamVariance      = 0.0f;
         }
   
      public virtual bool Ping()
      {
      return true;
      }

      public virtual void HandleDeviceStatusMessage( String pMessage)
      {
         mRenderer.LogError( pMessage, null);
      }

      /// <summary>
      /// Alternates between waiting for pass start and pass end until a frame ends or an error
      /// occurs; the updaters are always stopped afterwards.
      /// </summary>
      internal uint run()
      {
         uint result = WaitAndHandlePassStarting();
         
         while (result == cPassStarted)
         {
            result = WaitAndHandlePassFinished();
            if (result != cPassFinished) break;
            
            result = WaitAndHandlePassStarting();
         }

         CleanUp();
         return result;
      }

      internal void UpdateImageForPreview( bool pIgnoreTimeLock)
      {
         // No preview while the warm-up updater is running; otherwise at most one preview every
         // 2000 ms unless the lock is skipped.
         if (mWarmUpImageUpdater == null)
         {
            if (pIgnoreTimeLock  ||  !mImageUpdateLock.Locked)
            {
               mRenderer.UpdateImageFromOSPRay(false, true);
               if (!pIgnoreTimeLock)
               {
                  mImageUpdateLock.Lock(2000);
               }
            }
         }
      }

      internal void UpdateImageForPreviewImmediate()
      {
         UpdateImageForPreview(true);
      }

      internal void SignalError()
      {
         mErrorSignal.Set();
      }

      uint WaitAndHandlePassStarting()
      {
         // Both handles are checked again after waiting, so an error wins even if the pass signal
         // is set as well.
         WaitHandle[] waits = { mPassStartingSignal, mErrorSignal };
         WaitHandle.WaitAny( waits);

         //mErrorSignal should take precedence over mPassStartingSignal in case both are set
         if (mErrorSignal.WaitOne(0))
            return cOSPRayFailed;

         if (mParamWarmUp  &&  mWarmUpImageUpdater == null)
         {
            mWarmUpImageUpdater = new AutoImageUpdater(mRenderer);
         }
         // The progress updater exists only from a frame start on; a pass starting without a frame
         // start before it needs one already present.
         if (mParamFrameStarting)
         {
            if (mProgressUpdater == null)
            {
               mProgressUpdater = new RenderProgressUpdater(mRenderer);
            }
            mProgressUpdater.ResetProgress();
         }
         mProgressUpdater.PassStarting(mParamWarmUp);

         if (mRenderer.Logger != null)
         {
            mRenderer.Logger.HandlePassStarting( mParamWarmUp, mParamFrameStarting);
         }

         try
         {
            mRenderer.GetOSPRay().ContinueRendering();
            return cPassStarted;
         }
         catch (Exception ex)
         {
            mRenderer.LogError( "failed to continue rendering before pass", ex.ToString());
            return cOSPRayFailed;
         }
      }

      uint WaitAndHandlePassFinished()
      {
         WaitHandle[] waits = { mPassFinishedSignal, mErrorSignal };
         WaitHandle.WaitAny( waits);
         
         //mErrorSignal should take precedence over mPassFinishedSignal in case both are set
         if (mErrorSignal.WaitOne(0))
            return cOSPRayFailed;

         if (mRenderer.Logger != null)
         {
            mRenderer.Logger.HandlePassFinished(mParamWarmUp, mParamFrameFinished, mParamAborted, mParamVariance);
         }
         AutoImageUpdater autoImageUpdater = mWarmUpImageUpdater;
         if (autoImageUpdater != null)
         {
            // The warm-up updater stops at the first normal pass or at frame end.
            if (mParamFrameFinished  ||  !mParamWarmUp)
            {
               autoImageUpdater.Stop();
               mWarmUpImageUpdater = null;
            }
         }

         uint result;
         if (mParamFrameFinished)
         {
            // At frame end the final image is fetched, then progress reaches 100 before the
            // updater stops.
            mRenderer.UpdateImageFromOSPRay(true, true);
            mProgressUpdater.PassFinished();
            mProgressUpdater.Stop();
            mProgressUpdater = null;
            result = mParamAborted  ?  cFrameAborted  :  cNoErr;
         }
         else
         {
            if (!mParamWarmUp)
            {
               UpdateImageForPreview(false);
            }
            mProgressUpdater.PassFinished();
            result = cPassFinished;
         }

         try
         {
            mRenderer.GetOSPRay().ContinueRendering();
            // ContinueRendering goes before StopRendering at frame end, so the remote side is not
            // left waiting.
            if (mParamFrameFinished)
            {
               mRenderer.GetOSPRay().StopRendering();
            }

            return result;
         }
         catch (Exception ex)
         {
            mRenderer.LogError("failed to continue rendering after pass", ex.ToString());
            return cOSPRayFailed;
         }
      }

      void CleanUp()
      {
         AutoImageUpdater autoImageUpdater = mWarmUpImageUpdater;
         if (autoImageUpdater != null)
         {
            autoImageUpdater.Stop();
            mWarmUpImageUpdater = null;
         }

         RenderProgressUpdater progressUpdater = mProgressUpdater;
         if (progressUpdater != null)
         {
            progressUpdater.Stop();
            mProgressUpdater = null;
         }
      }

      Renderer                 mRenderer;
      RenderProgressUpdater    mProgressUpdater = null;
      AutoImageUpdater         mWarmUpImageUpdater = null;
      TimeLock     mImageUpdateLock;

      AutoResetEvent  mPassStartingSignal;
      AutoResetEvent  mPassFinishedSignal;
      ManualResetEvent  mErrorSignal;
      bool     mParamWarmUp;
      bool     mParamFrameStarting;
      bool     mParamFrameFinished;
      bool     mParamAborted;
      float    mParamVariance;
   }
}
