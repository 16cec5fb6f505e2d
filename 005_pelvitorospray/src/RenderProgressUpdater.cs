using System;
using System.Diagnostics;
using System.Threading;

namespace pelvitor.ospray
{
   /// <summary>
   /// Every 200 ms estimates progress within the current pass from the length of the previous pass,
   /// and reports the total progress.
   /// </summary>
   class RenderProgressUpdater
   {
      public RenderProgressUpdater(Renderer pRenderer)
      {
         mRenderer = pRenderer;
         mTimerDisposed = false;
         cUpdateInterval = 200;
         mPassStopWatch = new System.Diagnostics.Stopwatch();
         mPrevPassTime = 0;
         mPrevPassWasWarmUp = false;
         mPassProgress = 0;
         Start();
      }

      public void Start()
      {
         TimerCallback cb = new TimerCallback(OnUpdateTimer);
         int interval = cUpdateInterval;
         mTimerDisposed = false;
         mUpdateTimer = new System.Threading.Timer(cb, null, interval, interval);
      }

      public void Stop()
      {
         if (mUpdateTimer != null)
         {
            System.Threading.AutoResetEvent imageUpdateDisposed = new System.Threading.AutoResetEvent(false);
            lock (mUpdateTimer)
            {
               mUpdateTimer.Dispose(imageUpdateDisposed);
               mTimerDisposed = true;
            }
            imageUpdateDisposed.WaitOne();
            imageUpdateDisposed.Dispose();
            mUpdateTimer = null;
         }
      }

      public void PassStarting(bool pWarmUp)
      {
         mPassProgress = 0;
         // When the first normal pass follows a warm-up, the warm-up time times 16 predicts its
         // length: 100 ms becomes 1600 ms.
         if (!pWarmUp &&  mPrevPassWasWarmUp)
         {
            //Warm-up passes are estimated to be about 16 times faster than normals.
            mPrevPassTime *= 16;
         }
         mPrevPassWasWarmUp = pWarmUp;

         const long cMinimalPassTime = 1000; //too fast => no progress reporting (just random fluctuations...)
         // Passes under 1000 ms give no pass progress; an estimate of 0 turns off reports in this
         // pass.
         if (mPrevPassTime < cMinimalPassTime)
         {
            mPrevPassTime = 0;
         }

         if (mPrevPassTime != 0)
         {
            mRenderer.NotifyPassProgressChanged(0);
         }

         mPassStopWatch.Start();
      }

      public void PassFinished()
      {
         mPassProgress = 100;
         if (mPrevPassTime != 0)
         {
            mRenderer.NotifyPassProgressChanged(100);
         }

         // This pass's time is the estimate for the next pass.
         mPrevPassTime = mPassStopWatch.ElapsedMilliseconds;
         mPassStopWatch.Reset();  //not Restart() because this object is used between passes as well!
      }

      public void ResetProgress()
      {
         mTotalProgress = 0.0f;
         mPassProgress  = 0;
         mPrevPassTime  = 0;
      }
      
      private void OnUpdateTimer( Object pStateInfo)
      {
         bool isLocked = false;

         try
         {
            System.Threading.Monitor.Enter(mUpdateTimer);
            isLocked = true;
            if (mTimerDisposed) return;
            
            IOSPRay ospray = mRenderer.GetOSPRay();
            if (ospray == null) return;
            
            try
            {
               int passProgress = EstimatePassProgress();
               // A value of 0 is never sent by the timer; PassStarting sends the initial 0.
               if ((passProgress != 0)  &&  (passProgress != mPassProgress))
               {
                  mRenderer.NotifyPassProgressChanged( passProgress);
                  mPassProgress = passProgress;
               }

               float actProgress = ospray.GetRenderProgress();
               // Total progress never goes back, even if OSPRay reports a lower value.
               mTotalProgress = Math.Max( mTotalProgress, actProgress);

               if (mRenderer.Callback != null)
               {
                  if (mRenderer.StoppingCondition != QualityStoppingCondition.Unlimited)
                  {
                     // Progress is sent scaled by 100000, so 0.5 becomes 50000; not sent for
                     // unlimited rendering.
                     mRenderer.Callback.UpdateTaskProgress((int)(mTotalProgress * 100000.0));
                  }
               }
            }
            catch ( Exception ex)
            {
               mRenderer.LogError( "catched exception in progress update", ex.ToString());
               mRenderer.SignalError();
               // After an error the timer stops for good.
               mUpdateTimer.Change(-1, -1);
            }
         }
         finally
         {
            if (isLocked) System.Threading.Monitor.Exit(mUpdateTimer);
         }
      }

      int EstimatePassProgress()
      {
         if (mPrevPassTime == 0)
         {
            return 0;
         }

         // At 1500 ms of a previous 2000 ms pass this gives 75; capped at 99 so only PassFinished
         // reports 100.
         long actProgress = mPassStopWatch.ElapsedMilliseconds * 100 / mPrevPassTime;
         return Math.Min( (int)actProgress, 99);
      }

      Renderer mRenderer;
      System.Threading.Timer mUpdateTimer;
      bool mTimerDisposed;

      int cUpdateInterval;
      Stopwatch mPassStopWatch;
      long mPrevPassTime;
         bool mPrevPassWasWarmUp;
      float mTotalProgress;
      int mPassProgress;
   }
}
