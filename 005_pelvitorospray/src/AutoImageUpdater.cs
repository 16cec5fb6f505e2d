using System;
using System.Threading;

namespace pelvitor.ospray
{
   /// <summary>
   /// Asks the renderer for a new image every 2000 ms until stopped.
   /// </summary>
   class AutoImageUpdater
   {
      public AutoImageUpdater( Renderer pRenderer)
         {
         mRenderer      = pRenderer;
         mTimerDisposed = false;
         cUpdateInterval = 2000;
         Start();
         }

      public void Start()
      {
         TimerCallback cb = new TimerCallback( OnUpdateTimer);
         int interval = cUpdateInterval;
         mTimerDisposed = false;
         mUpdateTimer = new System.Threading.Timer( cb, null, interval, interval);
      }

      public void Stop()
      {
         if (mUpdateTimer != null)
            {
            // Waits until the timer is disposed and any running callback has finished, so no
            // update runs after Stop returns.
            System.Threading.AutoResetEvent  imageUpdateDisposed = new System.Threading.AutoResetEvent( false);
            // The flag is set under the same lock the callback takes, so a callback starting later
            // sees it and returns.
            lock (mUpdateTimer)
               {
               mUpdateTimer.Dispose( imageUpdateDisposed);
               mTimerDisposed = true;
               }
            imageUpdateDisposed.WaitOne();
            imageUpdateDisposed.Close();
            mUpdateTimer = null;
            }
      }

      private void OnUpdateTimer(Object pStateInfo)
      {
         bool isLocked = false;
         
         // Ticks can overlap; the lock lets only one through, and the timer is paused during the
         // update so that it does not queue more ticks.
         try
         {
            System.Threading.Monitor.Enter( mUpdateTimer);
				isLocked = true;
            if (mTimerDisposed) return;

            //disable this timer while the image is updated
            mUpdateTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            
            //update image
            if ( (int)mRenderer.UpdateImageFromOSPRay(false, false) >= 0)
               {
               //prepare for the next timer tick
               int interval = cUpdateInterval;
               mUpdateTimer.Change(interval, interval);
               }
            else
               {
               // On failure the timer stays paused and the error is reported.
               mRenderer.SignalError();
               }
            }
         finally
            {
            if (isLocked) System.Threading.Monitor.Exit(mUpdateTimer);
            }
         }

      Renderer mRenderer;
      System.Threading.Timer mUpdateTimer;
      bool mTimerDisposed;
   
      int cUpdateInterval;
   }
}
