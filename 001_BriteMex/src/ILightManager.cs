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
  [Obsolete("Please use class DbLight.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class LightEntity {
    public String Id => mLight.Id;

    public String Name {
      get => mLight.Name;

      set => mLight.Name = value;
    }

    public LightType Type {
      get => mLight.LightType;

      set => mLight.LightType = value;
    }

    public bool Enabled {
      get {
        // A light reads as enabled if it is on in either category. Setting the property applies
        // the value to both categories through RenderingCategory.All.
        return mLight.GetLightEnabled(RenderingCategory.Offline) || mLight.GetLightEnabled(RenderingCategory.Realtime);
      }

      set => mLight.SetLightEnabled(RenderingCategory.All, value);
    }

    public LightActivity Activity {
      get {
        // Offline and realtime both on gives RealtimeRendering, and offline alone gives Rendering.
        // Every other case reports Realtime, including both off, so a disabled light reads as
        // Realtime.
        if (mLight.GetLightEnabled(RenderingCategory.Offline)) {
          if (mLight.GetLightEnabled(RenderingCategory.Realtime)) {
            return LightActivity.RealtimeRendering;
          }
          else {
            return LightActivity.Rendering;
          }
        }
        return LightActivity.Realtime;
      }

      set {
        // A value that no case matches leaves both flags as they were.
        switch (value) {
          case LightActivity.Realtime:
            mLight.SetLightEnabled(RenderingCategory.Realtime, true);
            mLight.SetLightEnabled(RenderingCategory.Offline, false);
            break;

          case LightActivity.Rendering:
            mLight.SetLightEnabled(RenderingCategory.Realtime, false);
            mLight.SetLightEnabled(RenderingCategory.Offline, true);
            break;

          case LightActivity.RealtimeRendering:
            mLight.SetLightEnabled(RenderingCategory.All, true);
            break;
        }
      }
    }

    public bool ShadowEnabled {
      // This reads and writes the offline category only, and RealtimeShadowEnabled covers the
      // realtime one.
      get => mLight.GetShadowEnabled(RenderingCategory.Offline);

      set => mLight.SetShadowEnabled(RenderingCategory.Offline, value);
    }

    public bool RealtimeShadowEnabled {
      get => mLight.GetShadowEnabled(RenderingCategory.Realtime);

      set => mLight.SetShadowEnabled(RenderingCategory.Realtime, value);
    }

    public bool ShowGeometry {
      // Only the offline geometry flag is exposed, so the realtime geometry flag is never read or
      // set here.
      get => mLight.GetGeometryEnabled(RenderingCategory.Offline);

      set => mLight.SetGeometryEnabled(RenderingCategory.Offline, value);
    }

    public Color Color {
      get => mLight.LightColor;

      set => mLight.LightColor = value;
    }

    public double Intensity {
      get => mLight.Intensity;

      set => mLight.Intensity = value;
    }

    public double OpeningAngle {
      get => mLight.OpeningAngle;

      set => mLight.OpeningAngle = value;
    }

    public double HotspotAngle {
      get => mLight.HotspotAngle;

      set => mLight.HotspotAngle = value;
    }

    public GeVec3d Position {
      get => mLight.Position;

      set => mLight.Position = value;
    }

    public GeVec3d Target {
      get => mLight.Target;

      set => mLight.Target = value;
    }

    public void GetSize(out double pLength, out double pWidth) {
      GeVec3d size = mLight.Size;
      // Length maps to y and width to x, and SetSize writes them back the same way with z set to
      // 0. For example, SetSize(2, 3) stores x=3 and y=2, and GetSize then returns length 2 and
      // width 3.
      pLength = size.y;
      pWidth = size.x;
    }

    public void SetSize(double pLength, double pWidth) {
      mLight.Size = new GeVec3d() { x = pWidth, y = pLength, z = 0.0 };
    }

    public void Update() {
      mLight.UpdateLight();
    }

    internal LightEntity(DbLight pLight) {
      mLight = pLight;
    }

    internal DbLight GetLight() {
      return mLight;
    }

    private DbLight mLight;
  }

  [Obsolete("Please use class LightEntity.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class ILight : LightEntity {
    internal ILight(DbLight pLight) : base(pLight) {
    }
  }

  public sealed class LightManager {
    internal LightManager(DocumentManager pDocument) {
      mDocument = pDocument;
    }

    [Obsolete("Please use DbLight.GetAllActiveInstances().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public IList<LightEntity> GetAllLights() {
      List<LightEntity> lights = new List<LightEntity>();
      foreach (var light in mDocument.ModelSpace.GetEntities<DbLight>()) {
        // Each light is wrapped as an ILight even though the list type is LightEntity, which lets
        // the as ILight casts in ILightManager succeed. Every call builds new wrappers.
        lights.Add(new ILight(light));
      }
      return lights;
    }

    [Obsolete("Please use DbLight.DbLight().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public LightEntity CreateLight() {
      // New lights are always point lights placed in the model space block.
      return new ILight(new DbLight(mDocument.Blocks.GetModelspaceBlock(), LightType.Point));
    }

    [Obsolete("Please use DbLight.Delete().", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void DeleteLight(LightEntity pLight) {
      // This deletes the underlying DbLight, but the wrapper keeps its reference to it.
      pLight.GetLight().Delete();
    }

    private DocumentManager mDocument;
  }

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
