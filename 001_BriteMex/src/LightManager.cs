/*
 * Keeps the obsolete light API working on top of DbLight. LightEntity wraps one DbLight and maps
 * each property onto it, turning the old single flags into per-category settings: Enabled,
 * Activity and the shadow and geometry flags read and write the Offline, Realtime or All rendering
 * categories. LightManager lists lights from the model space of its DocumentManager, adds new
 * point lights to the model space block and deletes the DbLight behind a wrapper. LightEntity,
 * ILight and LightManager's public methods are marked obsolete as errors.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Collections.ObjectModel;
using pelvitor;
using pelvitor.mdl;

namespace BriteMex
{
    [Obsolete("Please use class DbLight.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class LightEntity
    {
        private DbLight mLight;

        internal LightEntity(DbLight pLight)
        {
            mLight = pLight;
        }
        
        /// <summary>
        /// Gives LightManager.DeleteLight access to the wrapped light.
        /// </summary>
        internal DbLight GetLight()
        {
            return mLight;
        }

        public string Id => mLight.Id;

        public string Name { get => mLight.Name; set => mLight.Name = value; }

        public LightType Type { get => mLight.LightType; set => mLight.LightType = value; }

        public bool Enabled 
        { 
            // True when the light is on in either category; the setter switches both categories on
            // or off at once through RenderingCategory.All.
            get => mLight.GetLightEnabled(RenderingCategory.Offline) || mLight.GetLightEnabled(RenderingCategory.Realtime);
            set => mLight.SetLightEnabled(RenderingCategory.All, value);
        }

        public LightActivity Activity 
        { 
            get
            {
                // Offline and Realtime both on gives RealtimeRendering and Offline alone gives
                // Rendering; with Offline off the result is Realtime whether or not the Realtime
                // category is on.
                if (mLight.GetLightEnabled(RenderingCategory.Offline))
                {
                    if (mLight.GetLightEnabled(RenderingCategory.Realtime))
                        return LightActivity.RealtimeRendering;
                    else
                        return LightActivity.Rendering;
                }
                return LightActivity.Realtime;
            }
            set
            {
                switch (value)
                {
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
                    // Any other value leaves both categories unchanged.
                    default:
                        break;
                }
            }
        }

        public bool ShadowEnabled 
        { 
            // ShadowEnabled and ShowGeometry map to the Offline category only;
            // RealtimeShadowEnabled covers the Realtime one.
            get => mLight.GetShadowEnabled(RenderingCategory.Offline); 
            set => mLight.SetShadowEnabled(RenderingCategory.Offline, value); 
        }

        public bool RealtimeShadowEnabled 
        { 
            get => mLight.GetShadowEnabled(RenderingCategory.Realtime); 
            set => mLight.SetShadowEnabled(RenderingCategory.Realtime, value); 
        }

        public bool ShowGeometry 
        { 
            get => mLight.GetGeometryEnabled(RenderingCategory.Offline); 
            set => mLight.SetGeometryEnabled(RenderingCategory.Offline, value); 
        }

        public System.Drawing.Color Color 
        { 
            get => mLight.LightColor; 
            set => mLight.LightColor = value; 
        }

        public double Intensity { get => mLight.Intensity; set => mLight.Intensity = value; }

        public double OpeningAngle { get => mLight.OpeningAngle; set => mLight.OpeningAngle = value; }

        public double HotspotAngle { get => mLight.HotspotAngle; set => mLight.HotspotAngle = value; }

        public GeVec3d Position { get => mLight.Position; set => mLight.Position = value; }

        public GeVec3d Target { get => mLight.Target; set => mLight.Target = value; }

        public void GetSize(out double pLength, out double pWidth)
        {
            // The stored size vector keeps width in x and length in y; for example SetSize(4, 2)
            // stores (2, 4, 0), and GetSize then returns length 4 and width 2.
            GeVec3d size = mLight.Size;
            pLength = size.y;
            pWidth = size.x;
        }

        public void SetSize(double pLength, double pWidth)
        {
            GeVec3d size;
            size.x = pWidth;
            size.y = pLength;
            // z is set to zero on every call, so any depth in the stored size is replaced when
            // this setter runs.
            size.z = 0.0;
            mLight.Size = size;
        }

        public void Update() 
        {
            // Forwards to DbLight.UpdateLight; no other member of this wrapper calls it.
            mLight.UpdateLight();
        }
    }

    [Obsolete("Please use class LightEntity.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ILight : LightEntity
    {
        internal ILight(DbLight pLight) : base(pLight)
        {
        }
    }

    public sealed partial class LightManager
    {
        private DocumentManager mDocument;

        internal LightManager(DocumentManager pDocument)
        {
            mDocument = pDocument;
        }

        [Obsolete("Please use DbLight.GetAllActiveInstances().", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<LightEntity> GetAllLights()
        {
            // Builds a new list of fresh ILight wrappers on each call, so wrappers from two calls
            // are distinct objects even for the same light.
            IList<DbLight> lights = mDocument.ModelSpace.GetEntities<DbLight>();
            var result = new List<LightEntity>();
            foreach (DbLight light in lights)
                result.Add(new ILight(light));
            return result;
        }

        [Obsolete("Please use DbLight.DbLight().", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public LightEntity CreateLight()
        {
            // Lights created here always go into the model space block and start as point lights;
            // the Type setter can change that afterwards.
            Block block = mDocument.Blocks.GetModelspaceBlock();
            DbLight light = new DbLight(block, LightType.Point);
            return new ILight(light);
        }

        [Obsolete("Please use DbLight.Delete().", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void DeleteLight(LightEntity pLight)
        {
            // Deletes the underlying DbLight; the passed wrapper still holds its reference
            // afterwards.
            pLight.GetLight().Delete();
        }
    }

}
