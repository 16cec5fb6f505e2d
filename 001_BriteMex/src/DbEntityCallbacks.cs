/*
 * Offers empty virtual hooks for an entity's transform and erase notifications, so subclasses
 * override only those they need.
 */
using System.Runtime.InteropServices;

namespace BriteMex
{
  /// <summary>
  /// A set of callback functions that will notify you of changes to a given DbEntity.
  /// </summary>
  public abstract class DbEntityCallbacks
  {
    virtual public void NotifyTransform(string pEntityId, GeMatrix pTransform, [MarshalAs(UnmanagedType.U1)] bool pTransient)
    {}

    virtual public void NotifyErase(string pEntityId)
    {}
  }
}
