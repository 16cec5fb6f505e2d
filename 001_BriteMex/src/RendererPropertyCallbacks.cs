/*
 * Presents a renderer's settings as plug-in properties: what its Properties provider lists, reads
 * and writes is what the renderer's GetProperties, GetPropertyValue, SetPropertyValue and
 * GetPropertyState answer.
 */
using System.Collections.Generic;

namespace BriteMex
{
    internal sealed class RendererPropertyCallbacks : IPropertyCallbacks
    {
        private readonly Renderer mRenderer;

        internal RendererPropertyCallbacks(Renderer pRenderer)
        {
            mRenderer = pRenderer;
        }

        public IList<IPropertyDescriptor> GetProperties()
        {
            return mRenderer.GetProperties();
        }

        public PropertyValue GetPropertyValue(string pKey)
        {
            return mRenderer.GetPropertyValue(pKey);
        }

        public void SetPropertyValue(string pKey, PropertyValue pValue)
        {
            mRenderer.SetPropertyValue(pKey, pValue);
        }

        public PropertyState GetPropertyState(string pKey)
        {
            return mRenderer.GetPropertyState(pKey);
        }
    }
}
