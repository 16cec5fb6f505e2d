/*
 * Forwards log messages to managed subscribers through the Logging event, passing level, message
 * and scope in LogEventArgs. Adding a handler also calls EnableCustomLogging, and raise_Logging
 * invokes the combined handlers in order. A handler can call SetSilent, which the internal
 * GetSilent reports back. The file also holds a handle that owns one reference-counted native
 * material-class pointer and releases it once.
 */
using System;
using System.Collections.Generic;
using RemObjects.Hydra;

namespace BriteMex
{
    public class LogEventArgs : System.EventArgs
    {
      private LogLevel mLevel;
      private string mMessage;
      private string mScope;
      private bool mSilent;

      internal LogEventArgs(LogLevel pLevel, string pMessage, string pScope)
      {
        mLevel = pLevel;
        mMessage = pMessage;
        mScope = pScope;
        // Starts false; because all handlers share one args instance, a SetSilent call from any
        // handler stays visible to the handlers after it and to GetSilent.
        mSilent = false;
      }

      public LogLevel Level => mLevel;
      public string Message => mMessage;
      public string Scope => mScope;

      public void SetSilent()
      {
        mSilent = true;
      }

      internal bool GetSilent()
      {
        bool silent = mSilent;
        return silent;
      }
    }

    public partial class Logger : IDisposable
    {
      #region Events
      public event EventHandler<LogEventArgs> Logging
      {
        add
        {
          // Delegate.Combine with a null current value yields just the new handler;
          // EnableCustomLogging runs on every add, not only the first.
          mLoggingEventHandler = (EventHandler<LogEventArgs>)Delegate.Combine(mLoggingEventHandler, value);
          EnableCustomLogging();
        }
        remove
        {
          // Removing the last handler leaves the field null, which raise_Logging treats as having
          // no subscribers.
          mLoggingEventHandler = (EventHandler<LogEventArgs>)Delegate.Remove(mLoggingEventHandler, value);
        }
      }
      #endregion Events

      #region Construction
      internal unsafe Logger(Plugin pPlugin)
      {
        mPlugin = pPlugin;
        mCustomLogger = null;
      }
      #endregion Construction

      #region Methods
      internal void raise_Logging(object pSender, LogEventArgs pArgs)
      {
        // Handlers run synchronously on the caller's thread, and one that throws stops the
        // handlers after it.
        if (mLoggingEventHandler != null)
          mLoggingEventHandler(pSender, pArgs);
      }
      #endregion Methods

      #region Disposing
      protected virtual void Dispose(bool pDisposing)
      {
        if (pDisposing)
        {
          this.atpb();
        }
      }
      #endregion Disposing

      #region Data
      private Plugin mPlugin;
      private EventHandler<LogEventArgs> mLoggingEventHandler;
      private unsafe pelvitor.util.ICustomLogger* mCustomLogger;
      #endregion Data

      #region IDisposable
      public void Dispose()
      {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
      }
      #endregion IDisposable
    }

    /// <summary>
    /// mRef starts null; Release calls InvokeRelease once and then clears the pointer, so Dispose
    /// and FinalRelease can both run without a second release.
    /// </summary>
    internal sealed unsafe class MaterialClassHandle : IDisposable
    {
      private pelvitor.mdl.IMaterialClass* mRef;

      private void Release()
      {
        pelvitor.mdl.IMaterialClass* ptr = mRef;
        if (ptr != null)
        {
          EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mRef);
          mRef = null;
        }
      }
      private void FinalRelease()
      {
        Release();
      }
      protected void Dispose(bool pDisposing)
      {
        this.Release();
      }
      public void Dispose()
      {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
      }
      public MaterialClassHandle()
      {
        mRef = null;
      }
      public pelvitor.mdl.IMaterialClass* GetNativePointer()
      {
        return mRef;
      }
    }
}
