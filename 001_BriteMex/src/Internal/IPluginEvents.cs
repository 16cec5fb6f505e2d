/*
 * The native event that the host passes with an entity event (entities added, changed or erased):
 * the handles of the entities it concerns, from which the host's EntityEventInfo builds the list
 * it gives the plug-ins.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BriteMex.Internal.Events
{
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public sealed class IPluginEvents : IDisposable
  {
    private List<ulong> mHandles;

    public IPluginEvents(IEnumerable<ulong> pHandles)
    {
      mHandles = new List<ulong>(pHandles);
    }

    /// <summary>The handles of the entities; empty once the event is disposed.</summary>
    public ReadOnlyCollection<ulong> Handles
    {
      get { return (mHandles ?? new List<ulong>()).AsReadOnly(); }
    }

    public void Dispose()
    {
      mHandles = null;
    }
  }
}
