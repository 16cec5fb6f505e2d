using System;
using System.Threading;

namespace pelvitor.ospray
{
   /// <summary>
   /// A flag that stays set for a given time and then clears itself through a one-shot timer.
   /// </summary>
   class TimeLock
   {
      public TimeLock()
      {
         mLocked = false;
      }

      public void Lock( int pTime)
      {
         // A time of zero or less leaves the lock unchanged.
         if (pTime > 0)
            {
            lock (mSync)
               {
               Timer unlockTimer = mUnlockTimer;
               if (unlockTimer != null)
                  {
                  // The earlier timer is stopped and released so it cannot clear the lock before the
                  // new time runs out.
                  unlockTimer.Dispose();
                  }
               mLocked = true;
               Timer timer = null;
               TimerCallback cb = new TimerCallback( s => OnUnlockTimer(timer));
               timer = new Timer(cb, null, Timeout.Infinite, Timeout.Infinite);
               mUnlockTimer = timer;
               timer.Change(pTime, Timeout.Infinite);
               }
            }
         }

      public bool Locked
      {
         get
            {
            return mLocked;
            }
         }

      private void OnUnlockTimer(Object stateInfo)
      {
         lock (mSync)
            {
            if (stateInfo == mUnlockTimer)
               {
               mUnlockTimer = null;
               mLocked = false;
               }
            }
         ((Timer)stateInfo).Dispose();
      }

      private readonly Object mSync = new Object();
      System.Threading.Timer mUnlockTimer;
      bool mLocked;
      }
}
