/*
 * Declares what a renderer exposes: a name and description, a camera, and a replaceable callback.
 * It also has start, pause, continue and finish calls, keyed property values and states, and
 * settings that can be read from JSON, written out, or reset.
 */
using System;
using System.Collections.ObjectModel;

namespace BriteMex
{
    public interface IRenderer
    {
        String Name
        {
            get;
        }

        String Description
        {
            get;
        }

        ICamera Camera
        {
            get;
        }

        /// <summary>
        /// Callback is the only member with a setter, so callers can replace the callback on an
        /// existing renderer.
        /// </summary>
        IRenderCallback Callback
        {
            set;
            get;
        }

        void StartRendering( int pWidth, int pHeight );

        void PauseRendering();

        void ContinueRendering();

        void FinishRendering();

        ReadOnlyCollection< IPropertyDescriptor > GetProperties();

        PropertyValue GetPropertyValue( String pKey );

        void SetPropertyValue( String pKey, PropertyValue pValue );

        PropertyState GetPropertyState( String pKey );

        void ReadSettings( String pJson );

        String WriteSettings();

        void ResetSettings();
    }
}
