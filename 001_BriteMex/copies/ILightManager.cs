// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/ILightManager.cs.

// The built copy: src/LightManager.cs:11-127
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
}

// The built copy: src/LightManager.cs:129-136
namespace BriteMex {
  [Obsolete("Please use class LightEntity.", true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class ILight : LightEntity {
    internal ILight(DbLight pLight) : base(pLight) {
    }
  }
}

// The built copy: src/LightManager.cs:138-173
namespace BriteMex {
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
}
