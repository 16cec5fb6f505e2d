/*
 * Runs plug-in assemblies without a graphical host by replaying user input from standard input.
 * The static action, undo and utility managers are shared by every plug-in through its
 * ModuleProvider, so an action or tool a plug-in registers during initialisation becomes a key
 * that RunCommand can dispatch. Engine events are subscribed before any plug-in loads, so entities
 * created during initialisation are queued too. After each command, DeliverEvents drains the
 * queued callbacks and added entities. Every call into plug-in code goes through Guard, so one
 * failing plug-in does not end the session.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BriteMex;
using BriteMex.Internal.Events;
using pelvitor.plugin;
using PelvitorEngine;

namespace pelvitor
{
    /// <summary>
    /// The program's start: loads the plug-ins named on the command line, initialises each with
    /// the host's module provider, then reads one command a line from standard input and runs it
    /// through the host's action manager. At the end of input the plug-ins are finalised.
    /// </summary>
    internal static unsafe class Program
    {
        /// <summary>
        /// Filled by the plug-ins' registrations during LoadPlugin; RunCommand and the startup
        /// listing read its dictionaries.
        /// </summary>
        private static readonly InternalActionManager sActions = new InternalActionManager(null);
        private static readonly InternalUndoManager sUndo = new InternalUndoManager();
        private static readonly InternalPluginUtils sUtils = new InternalPluginUtils(null);
        /// <summary>
        /// Holds plug-ins in load order; finalisation and event delivery follow that order, and
        /// SetViewSize uses the first one.
        /// </summary>
        private static readonly List<BriteMex.Plugin> sPlugins = new List<BriteMex.Plugin>();
        /// <summary>
        /// Handles reported as added wait here until DeliverEvents hands them out and clears the
        /// list.
        /// </summary>
        private static readonly List<ulong> sAddedEntities = new List<ulong>();

        internal static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: pelvitor.exe PLUGIN.dll...");
                // Exit code 2 signals missing arguments; a normal end of input returns 0.
                return 2;
            }
            // Subscribed before loading, so entities a plug-in creates in PelvitorInitialize are
            // delivered after the first command.
            Engine.EntityEvent += (pWhat, pObject) => { if (pWhat == "added") sAddedEntities.Add(pObject.Handle); };
            Engine.HostWindowCreated += HandleHostWindowCreated;
            foreach (string path in args)
            {
                LoadPlugin(Path.GetFullPath(path));
            }
            // Listed only after every path has loaded, so the keys cover all plug-ins.
            foreach (string key in sActions.getRegisteredActions().Keys)
            {
                Console.WriteLine("action " + key);
            }
            foreach (string key in sActions.getRegisteredTools().Keys)
            {
                Console.WriteLine("tool " + key);
            }
            Console.WriteLine("ready: type ACTIONKEY [arguments], 'select all|none|HANDLE...', 'list', 'view W H' or 'wait MS'");
            string line;
            // A null from ReadLine means end of input and ends the session; DeliverEvents runs
            // after every line, including blank or comment lines.
            while ((line = Console.ReadLine()) != null)
            {
                RunCommand(line.Trim());
                DeliverEvents();
            }
            foreach (BriteMex.Plugin plugin in sPlugins)
            {
                // Each plug-in has its own Guard, so one failing finalize does not stop the rest;
                // Internal_CleanUp is skipped when PelvitorFinalize throws, because both run in
                // the same step.
                Guard(plugin.PelvitorGetName() + ": finalize", () =>
                {
                    plugin.PelvitorFinalize();
                    plugin.Internal_CleanUp();
                });
            }
            return 0;
        }

        private static void LoadPlugin(string pPath)
        {
            // A failing path is reported and the next path still loads; plug-ins created before a
            // throw in the same assembly stay in sPlugins.
            Guard("load " + pPath, () =>
            {
                Assembly assembly = Assembly.LoadFrom(pPath);
                // IsSubclassOf excludes BriteMex.Plugin itself, and abstract classes are skipped,
                // so one assembly can yield several plug-ins.
                foreach (Type type in LoadableTypes(assembly).Where(t => t.IsSubclassOf(typeof(BriteMex.Plugin)) && !t.IsAbstract))
                {
                    // Passing true allows a non-public parameterless constructor.
                    var plugin = (BriteMex.Plugin)Activator.CreateInstance(type, true);
                    // The module provider is attached before PelvitorInitialize, and the plug-in
                    // is kept even if initialisation reports failure, so it still gets events and
                    // finalize.
                    plugin.Internal_Initialize(new ModuleProvider(plugin, sActions, sUndo, sUtils));
                    sPlugins.Add(plugin);
                    bool ok = plugin.PelvitorInitialize(Path.GetDirectoryName(pPath));
                    Console.WriteLine("plug-in " + plugin.PelvitorGetName() + " " + plugin.PelvitorGetVersion() + (ok ? " loaded" : " failed to initialize"));
                    // Callbacks queued during initialisation run before the next plug-in is
                    // created.
                    sUtils.GetSynchronizationContext().ProcessCallbacks();
                }
            });
        }

        /// <summary>
        /// The types of a plug-in assembly that load here; types resting on what this runtime lacks
        /// (WPF windows on Mono) are left out, the plug-in class loads without them.
        /// </summary>
        private static IEnumerable<Type> LoadableTypes(Assembly pAssembly)
        {
            try
            {
                return pAssembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Types that failed to load appear as null entries in e.Types and are dropped.
                return e.Types.Where(t => t != null);
            }
        }

        private static void RunCommand(string pLine)
        {
            // Blank lines and lines starting with "#" are ignored.
            if (pLine.Length == 0 || pLine.StartsWith("#", StringComparison.Ordinal))
            {
                return;
            }
            // For "move 1 2" the key is "move" and the arguments are "1 2"; for "list" the
            // arguments are "".
            int space = pLine.IndexOf(' ');
            string key = space < 0 ? pLine : pLine.Substring(0, space);
            string arguments = space < 0 ? "" : pLine.Substring(space + 1).Trim();
            RegisteredAction action;
            ToolInfo tool;
            // Registered actions, then tools, are looked up before the built-in words, so a
            // plug-in key such as "list" hides the built-in command.
            if (sActions.getRegisteredActions().TryGetValue(key, out action))
            {
                // The owning plug-in decides availability; an unavailable action is reported and
                // not run.
                if (!action.Plugin.PelvitorIsActionAvailable(key))
                {
                    Console.WriteLine("action not available: " + key);
                    return;
                }
                Guard(key, () => action.Plugin.PelvitorAction(key, arguments));
            }
            else if (sActions.getRegisteredTools().TryGetValue(key, out tool))
            {
                Guard(key, () => RunTool(tool.Instance, arguments));
            }
            else if (key == "select")
            {
                Select(arguments);
            }
            else if (key == "list")
            {
                foreach (EngineObject entity in Engine.Entities(Engine.ModelSpace))
                {
                    Console.WriteLine(entity.Handle + " " + entity.Type + (entity.CustomType != null ? " " + entity.CustomType : "") + " layer=" + entity.Layer);
                }
            }
            else if (key == "view")
            {
                SetViewSize(arguments);
            }
            else if (key == "wait")
            {
                Wait(arguments);
            }
            else
            {
                Console.WriteLine("unknown action: " + key);
            }
        }

        /// <summary>
        /// Runs a tool: each typed "x y [z]" line stands in for a mouse click at that point; an
        /// empty line, "abort" or the end of input aborts the tool.
        /// </summary>
        private static void RunTool(ITool pTool, string pArguments)
        {
            var template = new PluginToolTemplate();
            // Short-circuiting means Start is not called when IsAvailable returns false.
            if (!pTool.IsAvailable() || !pTool.Start(pArguments, template))
            {
                Console.WriteLine("tool did not start");
                return;
            }
            // The tool ends the loop by marking the template finished or aborted.
            while (!template.Finished && !template.Aborted)
            {
                Console.WriteLine("point (x y [z]):");
                string line = Console.ReadLine();
                // A bad line maps to null and aborts the tool: an empty line or a single word such
                // as "abort" has fewer than two parts.
                double[] coords = line == null ? null : ParsePoint(line);
                if (coords == null)
                {
                    template.AbortTool();
                    break;
                }
                // A two-value point gets z = 0, so "3,4" becomes (3, 4, 0).
                template.SetPoint(new GeVec3d(coords[0], coords[1], coords.Length > 2 ? coords[2] : 0.0));
                // Each typed point replays a whole click: start, update, then finish.
                pTool.StartPoint();
                pTool.PointUpdated();
                pTool.FinishPoint();
                sUtils.GetSynchronizationContext().ProcessCallbacks();
            }
            if (template.Finished)
            {
                pTool.Finish();
            }
            else
            {
                pTool.Abort();
                Console.WriteLine("tool aborted");
            }
        }

        private static double[] ParsePoint(string pLine)
        {
            // Commas count as separators, so "1, 2" and "1 2" both give two parts.
            string[] parts = pLine.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || parts.Length > 3)
            {
                return null;
            }
            var coords = new double[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                // Invariant culture makes "." the decimal mark, so "1.5 2" parses while "1,5"
                // splits into 1 and 5.
                if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out coords[i]))
                {
                    return null;
                }
            }
            return coords;
        }

        /// <summary>
        /// Stands in for selecting with the mouse: "all", "none" or entity handles.
        /// </summary>
        private static void Select(string pArguments)
        {
            IEnumerable<ulong> handles;
            if (pArguments == "all")
            {
                handles = Engine.Entities(Engine.ModelSpace).Select(e => e.Handle);
            }
            else if (pArguments == "none" || pArguments.Length == 0)
            {
                // An empty argument clears the selection, the same as "none".
                handles = new ulong[0];
            }
            else
            {
                ulong handle;
                string[] parts = pArguments.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Every token is checked before anything is selected, so one bad handle leaves the
                // selection unchanged.
                if (parts.Any(h => !ulong.TryParse(h, NumberStyles.Integer, CultureInfo.InvariantCulture, out handle)))
                {
                    Console.WriteLine("usage: select all|none|HANDLE...");
                    return;
                }
                handles = parts.Select(h => ulong.Parse(h, CultureInfo.InvariantCulture));
            }
            // The Select query is lazy and is enumerated here, when the handles are parsed.
            Engine.SetSelection(handles);
            Console.WriteLine(Engine.Selection.Count + " selected");
            foreach (BriteMex.Plugin plugin in sPlugins)
            {
                // Every plug-in is told of a change with null event info, even if the selection
                // stayed the same.
                Guard(plugin.PelvitorGetName(), () => plugin.PelvitorEvent(EventType.DocumentSelectionChanged, null));
            }
        }

        /// <summary>
        /// Stands in for resizing the host's window: "W H" pixels for the selected view.
        /// </summary>
        private static void SetViewSize(string pArguments)
        {
            double[] size = ParsePoint(pArguments);
            // ParsePoint also accepts three numbers, hence the length check; a plug-in is needed
            // because the view is reached through the first one's Viewer.
            if (size == null || size.Length != 2 || sPlugins.Count == 0)
            {
                Console.WriteLine("usage: view WIDTH HEIGHT");
                return;
            }
            // The cast truncates, so "640.9 480" gives a width of 640.
            sPlugins[0].Viewer.SelectedView.SetSize((int)size[0], (int)size[1]);
        }

        /// <summary>
        /// Lets time pass as it does while the user looks at the host: for the milliseconds given,
        /// the plug-ins' queued callbacks run as they arrive.
        /// </summary>
        private static void Wait(string pArguments)
        {
            int milliseconds;
            // A zero or negative value is accepted and the loop below does not run.
            if (!int.TryParse(pArguments, out milliseconds))
            {
                Console.WriteLine("usage: wait MILLISECONDS");
                return;
            }
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // Polls about every 10 ms until the time is up.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                DeliverEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the plug-ins' queued callbacks and hands the entities the engine reported added to
        /// each plug-in's PelvitorEvent.
        /// </summary>
        private static void DeliverEvents()
        {
            // Callbacks run first, so entities they add are delivered in this same round.
            sUtils.GetSynchronizationContext().ProcessCallbacks();
            if (sAddedEntities.Count == 0)
            {
                return;
            }
            // The list is copied and then cleared, so entities added while plug-ins handle this
            // event queue for the next round.
            List<ulong> added = new List<ulong>(sAddedEntities);
            sAddedEntities.Clear();
            foreach (BriteMex.Plugin plugin in sPlugins)
            {
                // Each plug-in gets its own info object over the same handles, and it is disposed
                // once that plug-in returns.
                using (var info = new EntityEventInfoImpl(new IPluginEvents(added)))
                {
                    Guard(plugin.PelvitorGetName(), () => plugin.PelvitorEvent(EventType.DocumentEntitiesAdded, info));
                }
            }
            // Runs the callbacks the plug-ins queued while handling the event.
            sUtils.GetSynchronizationContext().ProcessCallbacks();
        }

        private static void HandleHostWindowCreated(string pPluginName, string pWindowName)
        {
            // Matched by name, so every loaded plug-in with that name gets the window.
            foreach (BriteMex.Plugin plugin in sPlugins.Where(p => p.PelvitorGetName() == pPluginName))
            {
                BriteMex.Window window = plugin.Windows.GetWindow(pWindowName);
                if (!plugin.PelvitorSetWindowContent(window))
                {
                    Console.WriteLine("window " + pWindowName + " got no content");
                }
            }
        }

        /// <summary>
        /// Runs a step of a plug-in; what it throws is reported, not passed on.
        /// </summary>
        private static void Guard(string pWhat, Action pStep)
        {
            try
            {
                pStep();
            }
            catch (Exception e)
            {
                // Reflection-invoked code wraps exceptions, so the inner exception is reported
                // instead.
                Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                Console.WriteLine("error in " + pWhat + ": " + inner.GetType().Name + ": " + inner.Message);
            }
        }
    }
}
