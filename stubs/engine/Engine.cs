/*
 * Stand-in for the application's native core (drawing database, scene graph, article and basket
 * engine, host windows, message boxes, progress bar and log). These machines lack it, so this plain
 * engine keeps in memory what BriteMex hands it and hands it back: objects (entities, blocks,
 * layers, articles, cameras, lights, materials) with a handle, a kind, a type, an owning block, a
 * layer, custom data, properties and fields; the selection; and the host's UI, which prints to the
 * console. Save and load write and read the planning in a plain text form of its own; an export
 * writes the objects it was asked for. There is no geometry kernel, no drawing and no real file
 * format. There is one engine state per process; the host's start reaches it too.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace PelvitorEngine
{
  /// <summary>One object of the engine: an entity, block, layer, article, camera, light or material.</summary>
  public sealed class EngineObject
  {
    /// <summary>The handle, unique in the process and never 0.</summary>
    public ulong Handle;
    /// <summary>"entity", "block", "layer", "article", "camera", "light", "material", …</summary>
    public string Kind;
    /// <summary>The type, e.g. the entity class name ("DbMesh", "Door").</summary>
    public string Type;
    /// <summary>The name of a block, layer, camera or material; the owning block of an entity.</summary>
    public string Name = "";
    public string Block = "";
    public string Layer = "0";
    public string CustomType;
    public bool Erased;
    /// <summary>Custom data the plug-ins attach (key/value).</summary>
    public readonly SortedDictionary<string, string> CustomData = new SortedDictionary<string, string>(StringComparer.Ordinal);
    /// <summary>Properties by key, as text.</summary>
    public readonly SortedDictionary<string, string> Properties = new SortedDictionary<string, string>(StringComparer.Ordinal);
    /// <summary>Any other field the API keeps on the object (colour, vertices, prices…), as text.</summary>
    public readonly SortedDictionary<string, string> Fields = new SortedDictionary<string, string>(StringComparer.Ordinal);
    /// <summary>Native memory of 16 bytes whose first word holds the handle (what wrappers point at).</summary>
    public IntPtr Impl;

    public string Get(string pField, string pDefault = null)
    {
      string value;
      return Fields.TryGetValue(pField, out value) ? value : pDefault;
    }

    public double GetDouble(string pField, double pDefault = 0.0)
    {
      string value = Get(pField);
      return value == null ? pDefault : double.Parse(value, CultureInfo.InvariantCulture);
    }

    public void Set(string pField, object pValue)
    {
      if (pValue == null) Fields.Remove(pField);
      else Fields[pField] = Convert.ToString(pValue, CultureInfo.InvariantCulture);
      Engine.NotifyModified(this);
    }
  }

  /// <summary>The engine state of the process.</summary>
  public static partial class Engine
  {
    public const string ModelSpace = "*Model_Space";

    /// <summary>The kinds of object that make up a planning: what save writes and a new planning drops.</summary>
    public static readonly HashSet<string> DocumentKinds = new HashSet<string> {
      "entity", "block", "layer", "article", "ofmlobject", "camera", "cameraanimation", "cameranode",
      "light", "material", "document", "settings" };

    private static readonly object sLock = new object();
    private static ulong sNextHandle = 1;
    private static readonly Dictionary<ulong, EngineObject> sObjects = new Dictionary<ulong, EngineObject>();
    private static readonly Dictionary<IntPtr, EngineObject> sByImpl = new Dictionary<IntPtr, EngineObject>();
    private static readonly List<ulong> sSelection = new List<ulong>();

    /// <summary>Raised for entities added, changed or erased: ("added"|"modified"|"erased", object).</summary>
    public static event Action<string, EngineObject> EntityEvent;

    /// <summary>The file the planning was last loaded from or saved to.</summary>
    public static string DocumentPath { get; private set; } = "";
    public static bool Modified { get; set; }

    /// <summary>Creates an object; an entity goes into the named block (model space by default).</summary>
    public static EngineObject Create(string pKind, string pType, string pName = "", string pBlock = null)
    {
      EngineObject obj = new EngineObject { Kind = pKind, Type = pType, Name = pName ?? "" };
      lock (sLock)
      {
        obj.Handle = sNextHandle++;
        Register(obj);
      }
      if (pKind == "entity")
      {
        obj.Block = pBlock ?? ModelSpace;
        Modified = true;
        Raise("added", obj);
      }
      return obj;
    }

    private static void Register(EngineObject pObj)
    {
      pObj.Impl = Marshal.AllocHGlobal(16);
      Marshal.WriteInt64(pObj.Impl, (long)pObj.Handle);
      Marshal.WriteInt64(pObj.Impl, 8, 0);
      sObjects[pObj.Handle] = pObj;
      sByImpl[pObj.Impl] = pObj;
    }

    /// <summary>The object of a handle, or null.</summary>
    public static EngineObject Get(ulong pHandle)
    {
      lock (sLock)
      {
        EngineObject obj;
        return sObjects.TryGetValue(pHandle, out obj) ? obj : null;
      }
    }

    /// <summary>The object whose native memory (or a pointer to its first word) this is, or null.</summary>
    public static unsafe EngineObject FromImpl(void* pImpl)
    {
      if (pImpl == null) return null;
      lock (sLock)
      {
        EngineObject obj;
        if (sByImpl.TryGetValue((IntPtr)pImpl, out obj)) return obj;
      }
      return Get(*(ulong*)pImpl);
    }

    /// <summary>The live objects of a kind, in the order they were made.</summary>
    public static List<EngineObject> All(string pKind)
    {
      lock (sLock)
      {
        return sObjects.Values.Where(o => o.Kind == pKind && !o.Erased).OrderBy(o => o.Handle).ToList();
      }
    }

    /// <summary>The live entities of a block.</summary>
    public static List<EngineObject> Entities(string pBlock)
    {
      return All("entity").Where(o => o.Block == pBlock).ToList();
    }

    /// <summary>The live object of a kind with this name, or null.</summary>
    public static EngineObject Find(string pKind, string pName)
    {
      return All(pKind).FirstOrDefault(o => o.Name == pName);
    }

    public static void Erase(EngineObject pObj)
    {
      if (pObj == null || pObj.Erased) return;
      pObj.Erased = true;
      lock (sLock) { sSelection.Remove(pObj.Handle); }
      if (pObj.Kind == "entity")
      {
        Modified = true;
        Raise("erased", pObj);
      }
    }

    public static void NotifyModified(EngineObject pObj)
    {
      if (pObj.Kind == "entity" && !pObj.Erased)
      {
        Modified = true;
        Raise("modified", pObj);
      }
    }

    private static void Raise(string pWhat, EngineObject pObj)
    {
      Action<string, EngineObject> handler = EntityEvent;
      if (handler != null) handler(pWhat, pObj);
    }

    /// <summary>The selected entities.</summary>
    public static List<EngineObject> Selection
    {
      get { lock (sLock) { return sSelection.Select(Get).Where(o => o != null && !o.Erased).ToList(); } }
    }

    public static void SetSelection(IEnumerable<ulong> pHandles)
    {
      lock (sLock)
      {
        sSelection.Clear();
        sSelection.AddRange(pHandles.Distinct());
      }
    }

    /// <summary>Drops every object of the planning: a new, empty planning.</summary>
    public static void Clear()
    {
      lock (sLock)
      {
        // The objects are forgotten; their native memory stays (wrappers may still point at it)
        // with its first word cleared, so it maps back to no object.
        foreach (EngineObject obj in sObjects.Values.Where(o => DocumentKinds.Contains(o.Kind)).ToList())
        {
          obj.Erased = true;
          Marshal.WriteInt64(obj.Impl, 0);
          sObjects.Remove(obj.Handle);
          sByImpl.Remove(obj.Impl);
        }
        sSelection.Clear();
      }
      DocumentPath = "";
      Modified = false;
    }

    // ---- the plain text form: a line "@handle kind type", then "name=", "block=", "layer=", "ctype=",
    // ---- "d:key=value" (custom data), "p:key=value" (properties), "f:key=value" (fields); values escaped.

    private static string Escape(string pText)
    {
      return (pText ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");
    }

    private static string Unescape(string pText)
    {
      StringBuilder sb = new StringBuilder();
      for (int i = 0; i < pText.Length; i++)
      {
        if (pText[i] == '\\' && i + 1 < pText.Length)
        {
          char c = pText[++i];
          sb.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c);
        }
        else sb.Append(pText[i]);
      }
      return sb.ToString();
    }

    /// <summary>Writes the given objects in the engine's plain text form.</summary>
    public static void Write(string pPath, string pFormat, IEnumerable<EngineObject> pObjects)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(pPath)));
      using (StreamWriter writer = new StreamWriter(pPath, false, new UTF8Encoding(false)))
      {
        writer.WriteLine("PELVITOR-ENGINE " + pFormat);
        foreach (EngineObject obj in pObjects)
        {
          writer.WriteLine("@" + obj.Handle + " " + obj.Kind + " " + obj.Type);
          writer.WriteLine("name=" + Escape(obj.Name));
          writer.WriteLine("block=" + Escape(obj.Block));
          writer.WriteLine("layer=" + Escape(obj.Layer));
          if (obj.CustomType != null) writer.WriteLine("ctype=" + Escape(obj.CustomType));
          foreach (var kv in obj.CustomData) writer.WriteLine("d:" + Escape(kv.Key) + "=" + Escape(kv.Value));
          foreach (var kv in obj.Properties) writer.WriteLine("p:" + Escape(kv.Key) + "=" + Escape(kv.Value));
          foreach (var kv in obj.Fields) writer.WriteLine("f:" + Escape(kv.Key) + "=" + Escape(kv.Value));
        }
      }
    }

    /// <summary>Saves the whole planning (the objects of the document kinds).</summary>
    public static void Save(string pPath, string pFormat)
    {
      List<EngineObject> objects;
      lock (sLock) { objects = sObjects.Values.Where(o => !o.Erased && DocumentKinds.Contains(o.Kind)).OrderBy(o => o.Handle).ToList(); }
      Write(pPath, pFormat, objects);
      DocumentPath = pPath;
      Modified = false;
    }

    /// <summary>
    /// Reads objects written by Write/Save; with pReplace the planning is replaced, else they are
    /// inserted (with new handles: references by handle inside inserted objects are not renewed).
    /// </summary>
    public static List<EngineObject> Load(string pPath, bool pReplace)
    {
      string[] lines = File.ReadAllLines(pPath, Encoding.UTF8);
      if (lines.Length == 0 || !lines[0].StartsWith("PELVITOR-ENGINE", StringComparison.Ordinal))
      {
        throw new InvalidDataException("not a planning of this engine: " + pPath);
      }
      if (pReplace) Clear();
      List<EngineObject> loaded = new List<EngineObject>();
      EngineObject obj = null;
      foreach (string line in lines.Skip(1))
      {
        if (line.StartsWith("@", StringComparison.Ordinal))
        {
          string[] head = line.Substring(1).Split(new[] { ' ' }, 3);
          obj = new EngineObject { Kind = head[1], Type = head.Length > 2 ? head[2] : "" };
          lock (sLock)
          {
            // A loaded planning keeps its handles, so what refers to an object by handle still
            // finds it; inserted objects get new ones.
            ulong saved = ulong.Parse(head[0], CultureInfo.InvariantCulture);
            obj.Handle = pReplace && !sObjects.ContainsKey(saved) ? saved : sNextHandle;
            sNextHandle = Math.Max(sNextHandle, obj.Handle) + 1;
            Register(obj);
          }
          loaded.Add(obj);
          continue;
        }
        int eq = line.IndexOf('=');
        if (obj == null || eq < 0) continue;
        string key = line.Substring(0, eq), value = Unescape(line.Substring(eq + 1));
        if (key == "name") obj.Name = value;
        else if (key == "block") obj.Block = value;
        else if (key == "layer") obj.Layer = value;
        else if (key == "ctype") obj.CustomType = value;
        else if (key.StartsWith("d:", StringComparison.Ordinal)) obj.CustomData[Unescape(key.Substring(2))] = value;
        else if (key.StartsWith("p:", StringComparison.Ordinal)) obj.Properties[Unescape(key.Substring(2))] = value;
        else if (key.StartsWith("f:", StringComparison.Ordinal)) obj.Fields[Unescape(key.Substring(2))] = value;
      }
      foreach (EngineObject o in loaded)
      {
        if (o.Kind == "entity") Raise("added", o);
      }
      if (pReplace)
      {
        DocumentPath = pPath;
        Modified = false;
      }
      else Modified = true;
      return loaded;
    }
  }
}
