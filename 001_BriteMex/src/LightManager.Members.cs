/*
 * The ambient lighting of the document: intensity, the environment (HDRI) image and its rotation.
 * They are kept with the document's lighting settings, and a getter returns what was set or the
 * default of a new document.
 */
using System;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex
{
    public sealed partial class LightManager
    {
        /// <summary>
        /// The intensity of the ambient light; 0.5 in a new document.
        /// </summary>
        public double AmbientIntensity
        {
            get { return getSettings().GetDouble("AmbientIntensity", 0.5); }
            set { getSettings().Set("AmbientIntensity", value); }
        }

        /// <summary>
        /// The environment image that lights the scene, or null when the ambient light is plain.
        /// </summary>
        public unsafe Image AmbientImage
        {
            get
            {
                string handle = getSettings().Get("AmbientImage");
                void* image = Module1.GetSceneObject(handle);
                return image == null ? null : new Image((osg.Image*)image);
            }
            set { getSettings().Set("AmbientImage", value == null ? null : value.StoreInDocument()); }
        }

        /// <summary>
        /// The rotation of the environment image about the z axis in degrees; 0 in a new document.
        /// </summary>
        public double AmbientRotation
        {
            get { return getSettings().GetDouble("AmbientRotation", 0.0); }
            set { getSettings().Set("AmbientRotation", value); }
        }

        /// <summary>
        /// The document's lighting settings, made on first use.
        /// </summary>
        private static EngineObject getSettings()
        {
            return Engine.Find("settings", "Lighting") ?? Engine.Create("settings", "Lighting", "Lighting");
        }
    }
}
