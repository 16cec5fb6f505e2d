/*
 * Carries the layer-change details raised by DocumentManager.HandleLayersChanged: a flag for
 * whether the list of layers changed, and the affected Layer.
 */
using System;
using System.Runtime.InteropServices;

namespace BriteMex
{
    public class LayersChangedEventArgs : System.EventArgs
    {
        internal LayersChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool pLayerListChanged, Layer pLayer)
        {
            this.mLayer = pLayer;
            this.mLayerListChanged = pLayerListChanged;
        }
        private Layer mLayer;
        private bool mLayerListChanged;

        /// <summary>
        /// Null when the change names no layer, because HandleLayersChanged passes null for a null
        /// layer name.
        /// </summary>
        public Layer Layer
        {
            get { return this.mLayer; }
        }

        public bool LayerListChanged
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.mLayerListChanged; }
        }
    }
}
