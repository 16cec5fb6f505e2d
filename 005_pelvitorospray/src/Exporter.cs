using System;
using System.Collections.Generic;
using BriteMex;

namespace pelvitor.ospray
{
	public class ExportOptions {
		public bool OverrideAcisQuality = false;
		public AcisQuality AcisQuality = AcisQuality.Normal;
		public bool UseThinGlass = false;
		public bool AdvancedReflections = false;
		public bool HdriLightEnabled = false;
		public bool LineRenderingEnabled = false;
		public double LineWidthFactor = 1;
		public bool UseFixedLineColor = false;
		public System.Drawing.Color FixedLineColor = System.Drawing.Color.Black;
	}

	internal class LightCounterForMeshes {
		private HashSet<long> mLightEmmitingMaterial;
		private int counter;

		//this gets called for every material used in a rendered mesh, no matter if this material gets changed interactively,
		//remmember if this is a material that emmits light, so when a mesh is created the light can be added to the total light count,
		//so light controls are enabled
		public void CheckIfMaterialIsLightSource(long pId, Material pMaterial) {
			if (pMaterial == null) {
				return;
			}

			// A small threshold keeps near-black emissive colours from counting as light sources.
			bool hasEmissiveColor = pMaterial.EmissiveColor.x > 1e-6f || pMaterial.EmissiveColor.y > 1e-6f || pMaterial.EmissiveColor.z > 1e-6f;
			bool isIlluminant = pMaterial.Type == MaterialType.Illuminant;
			bool hasLuminance = pMaterial.Luminance > 1e-6f;

			if (!isIlluminant && !hasEmissiveColor && !hasLuminance) {
				//no light emitting material, remove from potential light sources
				mLightEmmitingMaterial.Remove (pId);
			} else {
				//may emit light, remember this in dictionary, counter is incremented when mesh is created,
				//so already created meshes will show up in the lights list
				mLightEmmitingMaterial.Add (pId);
			}
		}

		public int GetCount() {
			return counter;
		}

		public void AddedMeshWithMaterial(long pId) {
			//assumption: materialId was already checked with CheckIfMaterialIsLightSource before
			if (mLightEmmitingMaterial.Contains (pId)) {
				// The counter only ever goes up here; it is cleared only through Reset.
				counter = counter + 1;
			}
		}

		public void Reset() {
			counter = 0;
		}

		public LightCounterForMeshes() {
			mLightEmmitingMaterial = new HashSet<long> ();
			counter = 0;
		}
	}

	public partial class Exporter
	{
		private struct MaterialData {
			public string Name;
			public System.Drawing.Color MeshColor;
			/// <summary>
			/// Room and entity materials with the same name need separate cache entries, so
			/// IsRoomMaterial is part of the key.
			/// </summary>
			public bool IsRoomMaterial;
		}

		public struct MeshDrawable
		{
			public GeMesh Drawable;
			public GeMatrix Matrix;
			public MeshData Data;
		}

		private struct PolylineDrawable
		{
			public GePolylines Drawable;
			public GeMatrix Matrix;
		}

		private IOSPRay mOSPRay;
		private PluginMain mMain;
		private bool mAbortExport;
		private double mScaleFactor;
		private BriteMex.View mView;
		/// <summary>
		/// Lookup goes through Mesh.Equals, which matches on the same GeMesh reference, so a mesh
		/// reached through several instances is converted only once.
		/// </summary>
		private Dictionary<MeshOptimizer.Mesh, MeshData> mMeshCache;
		private List<MeshData> mMeshes;
		private Dictionary<System.Drawing.Color, long> mColorMaterialCache;
		private Dictionary<MaterialData, long> mMaterialCache;
		private Dictionary<ulong, long> mTextureCache;
		private Dictionary<String, long> mTextureFileCache;
		private long mAmbientLightId;
		private long mHDRILightId;
		private ExportOptions mOptions;
		private List<long> mLights;
		private LightCounterForMeshes mLightCounterForMeshes;

		public Exporter (PluginMain pMain, IOSPRay pOSPRay)
		{
			mMain = pMain;
			mOSPRay = pOSPRay;
		}

		public bool Initialize ()
		{
			mMeshCache = new Dictionary<MeshOptimizer.Mesh, MeshData> ();
			mMeshes = new List<MeshData> ();
			mColorMaterialCache = new Dictionary<System.Drawing.Color, long> ();
			mMaterialCache = new Dictionary<MaterialData, long> ();
			mTextureCache = new Dictionary<ulong, long> ();
			mTextureFileCache = new Dictionary<string, long> ();
			mAmbientLightId = 0;
			mHDRILightId = 0;

			mLights = new List<long> ();

			mLightCounterForMeshes = new LightCounterForMeshes ();

			mOptions = new ExportOptions ();

			// Factor for converting document length units to renderer units (meters): the length of
			// one document unit.
			mScaleFactor = mMain.GetUtils ().convertLengthUnit (1, mMain.Document.DocumentLengthUnit, LengthUnit.Meter);

			BriteMex.View view = mMain.Viewer.SelectedView;
			mView = view;

			if (view == null) {
				return false;
			}

			mAbortExport = false;
			return true;
		}

		public IOSPRay GetOSPRay() {
			return mOSPRay;
		}

		public ExportOptions GetExportOptions() {
			return mOptions;
		}

		public uint ExportForRendering() {
			if (!mOSPRay.NewScene ()) {
				// HRESULT-style return value; 0 means success.
				return 0x80004005; //E_FAIL
			}

			uint result = ExportScene ();
			if (result != 0) {
				return result;
			}

			ExportLights ();
			return 0;
		}

		public void UpdateViewCamera() {
			ICamera camera;
			if (mView.AssignedCameraEntity != null) {
				camera = mView.AssignedCameraEntity;
			} else {
				camera = mView.Camera;
			}
			ExportCamera (camera, mMain.GetRenderer ().OverridePerspWithArchitect);
		}

		public void UpdateLights() {
			for (var i = 0; i < mLights.Count; i++) {
				mOSPRay.EraseLight (mLights [i]);
			}

			mLights.Clear ();
			ExportLights ();
		}

		public void UpdateAmbientLight() {
			BriteMex.Image HDRIImage;
			BriteMex.LightManager lightMgr = mMain.Document.Lights;
			if (mOptions.HdriLightEnabled) {
				HDRIImage = lightMgr.AmbientImage;
			} else {
				HDRIImage = null;
			}
			UpdateHDRILight (null != HDRIImage, HDRIImage, lightMgr.AmbientIntensity, lightMgr.AmbientRotation);
			// The plain ambient light and the HDRI light are mutually exclusive: the plain one is
			// used only when no HDRI image is active.
			UpdateSimpleAmbientLight (null == HDRIImage, lightMgr.AmbientIntensity);

		}

		public void UpdateSimpleAmbientLight(bool pEnabled, double pIntensity)
		{
			if (pEnabled && pIntensity > 1.0e-12) {
				Light newLight = ConvertAmbientLight (System.Drawing.Color.White, pIntensity);
				if (mAmbientLightId == 0) {
					mAmbientLightId = mOSPRay.CreateLight (newLight);
				} else {
					mOSPRay.UpdateLight (mAmbientLightId, newLight);
				}
			} else {
				if (mAmbientLightId != 0) {
					mOSPRay.EraseLight (mAmbientLightId);
					mAmbientLightId = 0;
				}
			}
		}

		public void UpdateHDRILight(bool pEnabled, BriteMex.Image pImage, double pIntensity, double pRotation) {
			if (pEnabled && pImage != null && pIntensity > 1.0e-12) {
				Light hdriLight = new Light ();
				hdriLight.Type = LightType.HDRI;
				// The rotation is given in degrees. At 0° the direction is (0,1,0); at 90° it is
				// (-1,0,0). Z stays up.
				double radians = pRotation * Math.PI / 180.0;
				Vector3f dir;
				dir.x = (float)-Math.Sin(radians);
				dir.y = (float)Math.Cos(radians);
				dir.z = 0;
				hdriLight.Direction = dir;
				Vector3f upVec;
				upVec.x = 0;
				upVec.y = 0;
				upVec.z = 1;
				hdriLight.Up = upVec;
				hdriLight.Intensity = (float)pIntensity;
				hdriLight.Visible = true;
				long albedo = ExportTexture (pImage, null, false);
				hdriLight.Texture = albedo;
				hdriLight.Visible = false;

				// Without a texture no HDRI light is created or updated, and an existing one is
				// kept.
				if (albedo != 0)
				{
					if (mHDRILightId == 0)
					{
						mHDRILightId = mOSPRay.CreateLight(hdriLight);
					}
					else
					{
						mOSPRay.UpdateLight(mHDRILightId, hdriLight);
					}
				}
			} else {
				if (mHDRILightId != 0) {
					mOSPRay.EraseLight (mHDRILightId);
					mHDRILightId = 0;
				}
			}
		}
			
		public void UpdateMaterial(string pName) {
			if (string.IsNullOrEmpty (pName)) {
				return;
			}
			long id = 0;
			MaterialData key = new MaterialData ();
			key.Name = pName;
			key.MeshColor = System.Drawing.Color.White;
			key.IsRoomMaterial = false;

			//we need two entries in our material cache, because the document might have 
			//the same material name for two different materials - a room one and an entity one
			if (mMaterialCache.TryGetValue (key, out id) && id != 0) {
				BriteMex.Material matPhys = mMain.Document.Materials.GetMaterial2 (pName);
				if (matPhys == null) {
					return;
				}
				Material mat = ConvertMaterial (matPhys, key.MeshColor, false);
				if (mat != null) {
					mOSPRay.UpdateMaterial (id, mat);

					mLightCounterForMeshes.CheckIfMaterialIsLightSource (id, mat);
				}
			}

			id = 0;
			key.IsRoomMaterial = true;
			if (mMaterialCache.TryGetValue (key, out id) && id != 0) {
				BriteMex.Material matRoom = mMain.Document.Materials.GetMaterial2 (pName);
				if (matRoom != null) {
					Material mat = ConvertMaterial (matRoom, key.MeshColor, true);
					if (mat != null) {
						mOSPRay.UpdateMaterial (id, mat);

						mLightCounterForMeshes.CheckIfMaterialIsLightSource (id, mat);
					}
				}
			}
		}

		public void UpdateAllMaterials() {
			foreach (var entry in mMaterialCache) {
				var key = entry.Key;
				BriteMex.Material matPhys = mMain.Document.Materials.GetMaterial2 (key.Name);
				if (matPhys != null) {
					Material mat = ConvertMaterial (matPhys, key.MeshColor, key.IsRoomMaterial);
					if (mat != null) {
						mOSPRay.UpdateMaterial (entry.Value, mat);

						mLightCounterForMeshes.CheckIfMaterialIsLightSource (entry.Value, mat);
					}
				}
			}
		}

		public void AbortExport() {
			mAbortExport = true;
		}
	
		private bool PrepareOSPRayScene() {
			if (!mOSPRay.NewScene ()) {
				return false;
			}
			return true;
		}

		void CollectDrawables(GeComponent pComponent, GeMatrix pParentMatrix, List<MeshDrawable> pCollectedMeshes, List<PolylineDrawable> pCollectedPolylines) {
			if (pComponent != null) {
				List<GeMesh> meshes = pComponent.Meshes;
				if (meshes != null) {
					foreach (GeMesh mesh in meshes) {
						MeshDrawable obj;
						obj.Drawable = mesh;
						obj.Matrix = pParentMatrix;

						MeshOptimizer.Mesh meshData = new MeshOptimizer.Mesh();
						meshData.Vertices = mesh.Vertices;
						meshData.Normals = mesh.Normals;
						meshData.TexCoords = mesh.TexCoords;
						meshData.geMesh = mesh;

						MeshData data = null;
						if (!mMeshCache.TryGetValue (meshData, out data)) {
							data = new MeshData (meshData);
							mMeshCache.Add (meshData, data);

							mMeshes.Add (data);
						}
						obj.Data = data;

						pCollectedMeshes.Add (obj);
					}
				}

				if (mOptions.LineRenderingEnabled) {
					List<GePolylines> polylines = pComponent.Polylines;
					if (polylines != null) {
						foreach (GePolylines polyline in polylines) {
							PolylineDrawable obj;
							obj.Drawable = polyline;
							obj.Matrix = pParentMatrix;

							pCollectedPolylines.Add (obj);
						}
					}
				}

				List<GeComponentInstance> instances = pComponent.Instances;
				if (instances != null) {
					foreach (GeComponentInstance instance in instances) {
						// Instances on this camera layer are skipped together with everything
						// below them.
						if (0 != String.Compare ("72_BRAMETRA_BASE_CAMERA", instance.Layer))
						{
							// Copy the parent matrix before multiplying so that sibling instances
							// don't share and pile up one another's transforms.
							GeMatrix mat = new GeMatrix (pParentMatrix);
							// PreMult applies the instance transform before the parent transform,
							// so nested components end up in world space.
							mat = mat.PreMult (instance.Transform);
							CollectDrawables (instance.Component, mat, pCollectedMeshes, pCollectedPolylines);
						}
					}
				}
			}
		}

		public bool IsMeshTextured(GeMesh pMesh) {
			if (pMesh == null) {
				return false;
			}
			BriteMex.Material mat = mMain.Document.Materials.GetMaterial2 (pMesh.Material);
			if (mat == null) {
				return false;
			}
			// Any texture ConvertMaterial sends needs texture coordinates.
			return null != mat.GetTextureImage(TextureType.BaseColor) || null != mat.GetTextureImage (TextureType.Metallic) || null != mat.GetTextureImage (TextureType.Roughness) || null != mat.GetTextureImage(TextureType.Normal) || null != mat.GetTextureImage(TextureType.Opacity);
		}

		private long GetOrCreateColorMaterial(System.Drawing.Color pColor) {
			long id;
			if (!mColorMaterialCache.TryGetValue (pColor, out id)) {
				Material colorMat = new Material ();
				colorMat.Type = MaterialType.Common;

				colorMat.BaseTextureTransform = null;
				colorMat.BaseColorTexture = 0;
				colorMat.BaseColor = ConvertColor (pColor);

				colorMat.MetallicTexture = 0;
				colorMat.Metallic = 0.0f;

				colorMat.RoughnessTexture = 0;
				colorMat.Roughness = 0.7f;

				colorMat.RefractiveIndex = 1.5f;

				Vector3f emissive;
				emissive.x = 0;
				emissive.y = 0;
				emissive.z = 0;
				colorMat.EmissiveColor = emissive;
				colorMat.Luminance = 0;

				colorMat.NormalTexture = 0;
				colorMat.NormalTextureTransform = null;

				colorMat.TransmissionTexture = 0;

				colorMat.OpacityTexture = 0;
				colorMat.Transparency = 0;

				colorMat.UseThinGlass = false;
				colorMat.AdvancedReflections = mOptions.AdvancedReflections;

				// Each distinct colour creates one renderer material, and it is reused for every
				// later mesh with that colour.
				id = mOSPRay.CreateMaterial (colorMat);
				mColorMaterialCache.Add (pColor, id);
			}
			return id;
		}

		private MaterialType ConvertMaterialType(BriteMex.MaterialType pType) {
			switch (pType) {
			case BriteMex.MaterialType.Glass:
				return MaterialType.Glass;
			// Metals are Common materials with Metallic set; ConvertMaterial sends Metallic.
			default:
				return MaterialType.Default;
			}
		}

		private long ExportColorTexture(BriteMex.Image pImage, float? pAlbedo) {
			return ExportTexture (pImage, pAlbedo, true);
		}

		private long ExportTexture(BriteMex.Image pImage) {
			return ExportTexture (pImage, null, false);
		}

		private void ExportLights() {
			System.Collections.Generic.IList<BriteMex.DbLight.Instance> lights = BriteMex.DbLight.GetAllActiveInstances (RenderingCategory.Offline);
			if (lights != null)
			{
				foreach (BriteMex.DbLight.Instance light in lights)
				{
					var l = ConvertLight (light, mScaleFactor);
					if (l != null)
					{
						mLights.Add (mOSPRay.CreateLight (l));
					}
				}
			}
		}

		public static Light ConvertAmbientLight(System.Drawing.Color pColor, double pIntensity) {
			Light light = new Light ();
			light.Type = LightType.Ambient;

			Vector3f lightCol;
			// Bytes in 0-255 are scaled to 0-1; for example, 255 gives 1.0.
			lightCol.x = (float)(pColor.R / 255.0);
			lightCol.y = (float)(pColor.G / 255.0);
			lightCol.z = (float)(pColor.B / 255.0);
			light.Color = lightCol;
			light.Intensity = (float)pIntensity;
			light.Visible = false;
			return light;
		}

		private static LightType ConvertLightType(BriteMex.LightType pType) {
			switch (pType) {
			case BriteMex.LightType.Spot:
			// Photometric lights are sent as spot lights; any type not listed here falls back to a
			// point light.
			case BriteMex.LightType.Photometric:
				return LightType.Spot;
			case BriteMex.LightType.Directional:
				return LightType.Directional;
			case BriteMex.LightType.Area:
				return LightType.Area;
			default:
				return LightType.Point;
			}
		}

		public int CountLightSources() {
			// Counts the document lights plus one each for an existing ambient light and HDRI
			// light, plus the emissive meshes.
			int ambientLightsCount = mLights.Count;
			if (mAmbientLightId != 0) {
				ambientLightsCount += 1;
			}
			if (mHDRILightId != 0) {
				ambientLightsCount += 1;
			}
			return mLightCounterForMeshes.GetCount () + ambientLightsCount;
		}
	}
}
