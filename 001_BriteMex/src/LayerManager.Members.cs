/*
 * The operations of LayerManager on the layers of the drawing database. Layer "0" always exists;
 * every other layer is an engine object of kind "layer" named like the layer.
 */
using System;
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class LayerManager
    {
        /// <summary>
        /// Gets the layer with the given name, or null when there is none.
        /// </summary>
        public Layer GetLayer(string pName)
        {
            if (pName == "0" || (!string.IsNullOrEmpty(pName) && Engine.Find("layer", pName) != null))
            {
                return new Layer(pName);
            }
            return null;
        }

        /// <summary>
        /// Gets the names of all layers, "0" first.
        /// </summary>
        public IList<string> GetAllLayerNames()
        {
            List<string> names = new List<string>();
            names.Add("0");
            foreach (EngineObject layer in Engine.All("layer"))
            {
                if (!names.Contains(layer.Name))
                {
                    names.Add(layer.Name);
                }
            }
            return names;
        }

        /// <summary>
        /// Creates a layer, or returns the existing one of that name.
        /// </summary>
        public Layer CreateLayer(string pName)
        {
            if (string.IsNullOrEmpty(pName))
            {
                throw new ArgumentException("layer name must not be empty");
            }
            if (pName != "0" && Engine.Find("layer", pName) == null)
            {
                Engine.Create("layer", "Layer", pName);
                Engine.Modified = true;
            }
            return new Layer(pName);
        }

        /// <summary>
        /// Deletes a layer; its entities move to layer "0". Layer "0" cannot be deleted.
        /// </summary>
        public void DeleteLayer(string pName)
        {
            if (pName == "0")
            {
                throw new ArgumentException("layer 0 cannot be deleted");
            }
            EngineObject layer = Engine.Find("layer", pName);
            if (layer == null)
            {
                throw new ArgumentException("no such layer: " + pName);
            }
            foreach (EngineObject entity in Engine.All("entity"))
            {
                if (entity.Layer == pName)
                {
                    entity.Layer = "0";
                    Engine.NotifyModified(entity);
                }
            }
            Engine.Erase(layer);
            Engine.Modified = true;
        }
    }
}
