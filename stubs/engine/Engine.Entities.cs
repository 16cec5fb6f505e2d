/*
 * Stand-in for the application's native core: the drawing database's view of all its objects,
 * which saving a copy of the planning and purging need.
 */
using System.Collections.Generic;
using System.Linq;

namespace PelvitorEngine
{
  public static partial class Engine
  {
    /// <summary>Every live object of the planning, in the order they were made.</summary>
    public static List<EngineObject> AllLive()
    {
      lock (sLock)
      {
        return sObjects.Values.Where(o => !o.Erased && DocumentKinds.Contains(o.Kind)).OrderBy(o => o.Handle).ToList();
      }
    }
  }
}
