/*
 * Writing to the host log, and the custom log sink through which the host's log lines reach the
 * Logging event.
 */
using PelvitorEngine;

namespace BriteMex
{
  public partial class Logger
  {
    /// <summary>Writes a message to the host log under the plug-in's name.</summary>
    public void WriteToLog(string pMessage)
    {
      Engine.Log((int)LogLevel.Info, pMessage, mPlugin != null ? mPlugin.PelvitorGetName() : null);
    }

    /// <summary>
    /// Registers the custom log sink with the host once; later calls keep the sink already held.
    /// Each host log line then raises Logging with its level, message and scope.
    /// </summary>
    private unsafe void EnableCustomLogging()
    {
      if (mCustomLogger != null) return;
      System.Action<int, string, string> sink = (pLevel, pMessage, pScope) =>
        raise_Logging(this, new LogEventArgs((LogLevel)pLevel, pMessage, pScope));
      Engine.LogWritten += sink;
      mCustomLogger = (pelvitor.util.ICustomLogger*)Module1.NewListener(() => Engine.LogWritten -= sink);
    }

    /// <summary>Releases the custom log sink; a second call finds none and does nothing.</summary>
    private unsafe void atpb()
    {
      if (mCustomLogger != null)
      {
        Module1.eomRelease((eom.IUnknown*)mCustomLogger);
        mCustomLogger = null;
      }
    }
  }
}
