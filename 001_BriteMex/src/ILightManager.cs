/*
 * Maps the obsolete light API onto DbLight. LightEntity forwards each property to its DbLight and
 * translates the old single enabled flag and activity enum into separate enable flags for offline
 * and realtime rendering. LightManager wraps the model space lights and creates new point lights
 * in the model space block. ILightManager casts those wrappers back to ILight.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace BriteMex {



  [Obsolete("Please use class LightManager.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class ILightManager {
    public ReadOnlyCollection<ILight> GetAllLights() {
      List<ILight> lights = new List<ILight>();
      foreach (var light in mImpl.GetAllLights()) {
        // The loop never gets a null from this cast, because GetAllLights always builds ILight
        // instances.
        lights.Add(light as ILight);
      }
      return lights.AsReadOnly();
    }

    public ILight? CreateLight() {
      return mImpl.CreateLight() as ILight;
    }

    public void DeleteLight(ILight pLight) {
      // This deletes the DbLight directly instead of going through LightManager.DeleteLight.
      pLight.GetLight().Delete();
    }

    public double AmbientIntensity {
      get => mImpl.AmbientIntensity;
      set => mImpl.AmbientIntensity = value;

    }

    internal ILightManager(LightManager pImpl) {
      mImpl = pImpl;
    }

    private LightManager mImpl;
  }
}
