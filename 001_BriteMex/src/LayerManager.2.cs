/*
 * Keeps the obsolete ILayer and ILayerManager types compiling against LayerManager: ILayerManager
 * holds one LayerManager and forwards each call to it. The Obsolete attributes are set to error,
 * so any new code that references these types fails to build.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections.ObjectModel;
using pelvitor;
using pelvitor.mdl;

namespace BriteMex
{

    [Obsolete("Please use class Layer.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ILayer : Layer
    {
        internal ILayer(string pName) : base(pName)
        {
        }
    }

    public sealed partial class LayerManager
    {
        internal LayerManager()
        {
        }
    }

    [Obsolete("Please use class LayerManager.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ILayerManager
    {
        private LayerManager mImpl;

        internal ILayerManager(LayerManager pImpl)
        {
            mImpl = pImpl;
        }

        public ILayer GetLayer(string pName)
        {
            // The as cast yields null for any returned Layer that is not an ILayer instance;
            // CreateLayer below behaves the same way.
            return mImpl.GetLayer(pName) as ILayer;
        }

        public ReadOnlyCollection<string> GetAllLayers()
        {
            // Copies the names into a new list, so later changes in the manager do not show in the
            // returned collection.
            var layers = mImpl.GetAllLayerNames();
            var result = new List<string>(layers);
            return result.AsReadOnly();
        }

        public ILayer CreateLayer(string pName)
        {
            return mImpl.CreateLayer(pName) as ILayer;
        }

        public void DeleteLayer(string pName)
        {
            mImpl.DeleteLayer(pName);
        }
    }
}
