/*
 * Stand-in for the application's native core: the host's user interface (message boxes, log,
 * progress bar, dockable host windows, application features). These machines have no such UI, so
 * everything prints to the console; a message box answers with its default button, as when the
 * user presses Enter.
 */
using System;
using System.Collections.Generic;

namespace PelvitorEngine
{
  public static partial class Engine
  {
    /// <summary>Where the host's UI prints; the start may point it elsewhere.</summary>
    public static Action<string> Output = Console.WriteLine;

    /// <summary>Listeners of the host log: (level, message, scope).</summary>
    public static event Action<int, string, string> LogWritten;

    /// <summary>Raised when a plug-in asks for a dockable window: (plug-in name, window name).</summary>
    public static event Action<string, string> HostWindowCreated;

    /// <summary>Raised when the application's features change.</summary>
    public static event Action FeaturesChanged;

    private static readonly Dictionary<uint, string> sProgress = new Dictionary<uint, string>();
    private static uint sNextProgress = 1;

    /// <summary>Writes a line to the host log.</summary>
    public static void Log(int pLevel, string pMessage, string pScope)
    {
      Output("[log] " + (string.IsNullOrEmpty(pScope) ? "" : pScope + ": ") + pMessage);
      Action<int, string, string> handler = LogWritten;
      if (handler != null) handler(pLevel, pMessage, pScope);
    }

    /// <summary>
    /// Shows a message box with up to three buttons (null or empty for none) and answers with the
    /// index of the default button.
    /// </summary>
    public static int ShowMessageBox(string pIcon, string pText, string[] pButtons, int pDefaultButtonIdx)
    {
      List<string> shown = new List<string>();
      foreach (string button in pButtons)
      {
        if (!string.IsNullOrEmpty(button)) shown.Add(button);
      }
      Output("[message box" + (pIcon == null || pIcon == "NoIcon" ? "" : ", " + pIcon) + "] " + pText
        + (shown.Count > 0 ? " [" + string.Join("|", shown) + "]" : ""));
      return pDefaultButtonIdx;
    }

    public static uint StartProgress(string pTitle, int pMaximum)
    {
      uint id = sNextProgress++;
      sProgress[id] = pTitle;
      Output("[progress] " + pTitle + " (0/" + pMaximum + ")");
      return id;
    }

    public static bool SetProgress(uint pId, int pValue)
    {
      string title;
      if (!sProgress.TryGetValue(pId, out title)) return false;
      Output("[progress] " + title + " " + pValue);
      return true;
    }

    public static void EndProgress(uint pId)
    {
      string title;
      if (sProgress.TryGetValue(pId, out title)) Output("[progress] " + title + " done");
      sProgress.Remove(pId);
    }

    /// <summary>Creates a host window for a plug-in and tells the host, which hands it its content.</summary>
    public static EngineObject CreateHostWindow(string pPluginName, string pWindowName)
    {
      EngineObject window = Create("window", "dockable", pWindowName);
      window.Set("plugin", pPluginName);
      Action<string, string> handler = HostWindowCreated;
      if (handler != null) handler(pPluginName, pWindowName);
      return window;
    }

    public static void RaiseFeaturesChanged()
    {
      Action handler = FeaturesChanged;
      if (handler != null) handler();
    }
  }
}

namespace PelvitorEngine
{
  public static partial class Engine
  {
    /// <summary>
    /// Runs one of the host's own drawing tools, set by the host's start: (entity type, options,
    /// finished with the created entity, aborted) → started. Without a host to run it, no tool starts.
    /// </summary>
    public static Func<string, IDictionary<string, string>, Action<EngineObject>, Action, bool> HostToolRunner;

    public static bool StartHostTool(string pEntityType, IDictionary<string, string> pOptions, Action<EngineObject> pFinished, Action pAborted)
    {
      Func<string, IDictionary<string, string>, Action<EngineObject>, Action, bool> runner = HostToolRunner;
      return runner != null && runner(pEntityType, pOptions, pFinished, pAborted);
    }
  }
}
