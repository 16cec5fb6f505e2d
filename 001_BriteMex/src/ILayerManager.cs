/*
 * Obsolete layer API that forwards to LayerManager. GetLayer and CreateLayer cast with as, so a
 * layer that is not an ILayer comes back as null. GetAllLayers copies the names into a new
 * read-only list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BriteMex {
  [Obsolete("Please use class LayerManager.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class ILayerManager {
    public ILayer? GetLayer(String pName) {
      return mImpl.GetLayer(pName) as ILayer;
    }

    public ReadOnlyCollection<String>? GetAllLayers() {
      return new List<String>(mImpl.GetAllLayerNames()).AsReadOnly();
    }

    public ILayer? CreateLayer(String pName) {
      return mImpl.CreateLayer(pName) as ILayer;
    }

    public void DeleteLayer(String pName) {
      mImpl.DeleteLayer(pName);
    }

    internal ILayerManager(LayerManager pImpl) {
      mImpl = pImpl;
    }

    private LayerManager mImpl;
  }
}
