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
            Timer unlockTimer = mUnlockTimer;
            if (unlockTimer != null)
               {
               // The earlier timer is stopped so it cannot clear the lock before the new time runs
               // out.
               unlockTimer.Change(Timeout.Infinite, Timeout.Infinite);
               }
            mLocked = true;
            TimerCallback cb = new TimerCallback( OnUnlockTimer);
            mUnlockTimer = new Timer(cb, null, pTime, Timeout.Infinite);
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
         mUnlockTimer = null;
         mLocked = false;
      }

      System.Threading.Timer mUnlockTimer;
      bool mLocked;
      }
}
