using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using BriteMex;

namespace pelvitor.ospray
{
	public partial class Exporter
	{
		/// <summary>
		/// Collects the model space geometry (scaled to renderer units), optimizes every distinct
		/// mesh once and sends the meshes to OSPRay on several workers. Returns 0, 0x80004004 when
		/// aborted or 0x80004005 when a mesh failed.
		/// </summary>
		private uint ExportScene() {
			GeComponent root = mMain.Geometry.GetModelspaceGeometry (GeometryCollectFlags.Collect3D, mView);
			if (root == null) {
				return 0;
			}
			List<MeshDrawable> meshes = new List<MeshDrawable> ();
			List<PolylineDrawable> polylines = new List<PolylineDrawable> ();
			CollectDrawables (root, GeMatrix.Scale (mScaleFactor), meshes, polylines);

			OptimizeMeshWorker optimizer = new OptimizeMeshWorker (mMeshes);
			if (!RunWorkers (new Action[] { optimizer.DoOptimize }, () => optimizer.DoAbort = true)) {
				return 0x80004004;
			}

			// All workers are built before any starts: each constructor resets the shared id list.
			List<long> meshIds = new List<long> ();
			int count = Math.Max (1, Math.Min (4, Environment.ProcessorCount));
			ExportMeshWorker[] workers = new ExportMeshWorker[count];
			Action[] work = new Action[count];
			for (int i = 0; i < count; i++) {
				workers [i] = new ExportMeshWorker (this, meshes, meshIds, mLightCounterForMeshes);
				work [i] = workers [i].DoExport;
			}
			bool completed = RunWorkers (work, () => { foreach (ExportMeshWorker w in workers) w.DoAbort = true; });
			foreach (ExportMeshWorker worker in workers) {
				if (worker.GetException () != null) {
					mMain.GetRenderer ().LogError ("failed to export mesh", worker.GetException ().ToString ());
					return 0x80004005;
				}
			}
			return completed ? 0u : 0x80004004;
		}

		/// <summary>
		/// Runs the actions on their own threads until all end; an AbortExport meanwhile calls
		/// pAbort. Returns false when the export was aborted.
		/// </summary>
		private bool RunWorkers(Action[] pWork, Action pAbort) {
			List<Thread> threads = new List<Thread> ();
			foreach (Action action in pWork) {
				Thread thread = new Thread (new ThreadStart (action));
				thread.IsBackground = true;
				thread.Start ();
				threads.Add (thread);
			}
			bool aborted = false;
			foreach (Thread thread in threads) {
				while (!thread.Join (100)) {
					if (mAbortExport && !aborted) {
						aborted = true;
						pAbort ();
					}
				}
			}
			return !mAbortExport;
		}

		/// <summary>
		/// Sends the camera: eye, view direction and up in renderer units, the vertical field of
		/// view in degrees or the orthographic view height. An architectural camera keeps
		/// vertical lines vertical.
		/// </summary>
		public void ExportCamera(ICamera pCamera, bool pArchitectural) {
			if (pCamera == null) {
				return;
			}
			GeVec3d eye, center, up;
			pCamera.GetLookAt (out eye, out center, out up);
			GeVec3d dir = new GeVec3d (center.x - eye.x, center.y - eye.y, center.z - eye.z);
			bool ortho = pCamera.Projection == CameraProjection.Orthographic;
			bool architectural = pArchitectural || pCamera.Projection == CameraProjection.Architectural;
			mOSPRay.SetCamera (Module1.ToVector3f (new GeVec3d (eye.x * mScaleFactor, eye.y * mScaleFactor, eye.z * mScaleFactor)),
				Module1.ToVector3f (dir), Module1.ToVector3f (up),
				(float)pCamera.Fov, (float)(pCamera.YMag * mScaleFactor), ortho, architectural && !ortho);
		}

		/// <summary>
		/// Material of a mesh: its document material (cached by name, colour and room flag) or,
		/// without one, a plain material of the mesh colour.
		/// </summary>
		public long ExportMeshMaterial(GeMesh pMesh) {
			if (pMesh == null) {
				return 0;
			}
			System.Drawing.Color meshColor = pMesh.Color;
			BriteMex.Material material = string.IsNullOrEmpty (pMesh.Material) ? null : mMain.Document.Materials.GetMaterial2 (pMesh.Material);
			if (material == null) {
				return GetOrCreateColorMaterial (meshColor);
			}
			MaterialData key = new MaterialData ();
			key.Name = pMesh.Material;
			key.MeshColor = material.UseBaseColorFromEntity ? meshColor : System.Drawing.Color.White;
			key.IsRoomMaterial = false;
			long id;
			if (!mMaterialCache.TryGetValue (key, out id)) {
				Material converted = ConvertMaterial (material, key.MeshColor, false);
				id = converted != null ? mOSPRay.CreateMaterial (converted) : GetOrCreateColorMaterial (meshColor);
				mMaterialCache.Add (key, id);
				mLightCounterForMeshes.CheckIfMaterialIsLightSource (id, converted);
			}
			return id;
		}

		/// <summary>
		/// Converts a document material. pMeshColor replaces the base colour when the material
		/// takes its colour from the entity.
		/// </summary>
		private Material ConvertMaterial(BriteMex.Material pMaterial, System.Drawing.Color pMeshColor, bool pIsRoomMaterial) {
			if (pMaterial == null) {
				return null;
			}
			Material mat = new Material ();
			mat.Type = pMaterial.Luminance > 1e-6f ? MaterialType.Illuminant : ConvertMaterialType (pMaterial.Type);
			mat.BaseColor = ConvertColor (pMaterial.UseBaseColorFromEntity ? pMeshColor : pMaterial.BaseColor);
			mat.BaseColorTexture = ExportColorTexture (pMaterial.GetTextureImage (TextureType.BaseColor), null);
			mat.BaseTextureTransform = ConvertTextureTransform (pMaterial.GetTextureMatrix (TextureType.BaseColor));
			mat.Metallic = pMaterial.Metallic;
			mat.MetallicTexture = ExportTexture (pMaterial.GetTextureImage (TextureType.Metallic));
			mat.Roughness = pMaterial.Roughness;
			mat.RoughnessTexture = ExportTexture (pMaterial.GetTextureImage (TextureType.Roughness));
			mat.EmissiveColor = ConvertColor (pMaterial.EmissiveColor);
			mat.Luminance = pMaterial.Luminance;
			mat.NormalTexture = ExportTexture (pMaterial.GetTextureImage (TextureType.Normal));
			mat.NormalTextureTransform = ConvertTextureTransform (pMaterial.GetTextureMatrix (TextureType.Normal));
			mat.OpacityTexture = ExportTexture (pMaterial.GetTextureImage (TextureType.Opacity));
			mat.TransmissionTexture = 0;
			mat.Transparency = pMaterial.Transparency;
			mat.RefractiveIndex = pMaterial.RefractiveIndex > 0 ? pMaterial.RefractiveIndex : 1.5f;
			mat.UseThinGlass = mOptions.UseThinGlass || pIsRoomMaterial;
			mat.AdvancedReflections = mOptions.AdvancedReflections;
			return mat;
		}

		private static TextureTransform ConvertTextureTransform(GeMatrix pMatrix) {
			if ((object)pMatrix == null) {
				return null;
			}
			// the 2d part of the matrix: scale of the u and v axes, rotation of the u axis, offset
			GeVec3d origin = pMatrix.Transform (new GeVec3d (0, 0, 0));
			GeVec3d u = pMatrix.Transform (new GeVec3d (1, 0, 0));
			GeVec3d v = pMatrix.Transform (new GeVec3d (0, 1, 0));
			TextureTransform transform = new TextureTransform ();
			transform.Offset = new Vector2f ((float)origin.x, (float)origin.y);
			transform.Scale = new Vector2f ((float)Math.Sqrt ((u.x - origin.x) * (u.x - origin.x) + (u.y - origin.y) * (u.y - origin.y)),
				(float)Math.Sqrt ((v.x - origin.x) * (v.x - origin.x) + (v.y - origin.y) * (v.y - origin.y)));
			transform.Rotation = (float)Math.Atan2 (u.y - origin.y, u.x - origin.x);
			return transform;
		}

		/// <summary>
		/// Colour bytes 0–255 to 0–1; alpha is dropped.
		/// </summary>
		private static Vector3f ConvertColor(System.Drawing.Color pColor) {
			return Module1.ToVector3f (pColor);
		}

		/// <summary>
		/// Converts a placed document light: its position and target moved by the instance
		/// transform, positions in renderer units, intensity and angles (degrees) as set on the
		/// light. A light whose target is its position points down (-Z).
		/// </summary>
		private static Light ConvertLight(DbLight.Instance pInstance, double pScaleFactor) {
			if (pInstance == null || pInstance.Light == null) {
				return null;
			}
			DbLight source = pInstance.Light;
			GeMatrix transform = pInstance.Transform;
			GeVec3d position = source.Position;
			GeVec3d target = source.Target;
			if (target.x == position.x && target.y == position.y && target.z == position.z) {
				target = new GeVec3d (position.x, position.y, position.z - 1);
			}
			if ((object)transform != null) {
				position = transform.Transform (position);
				target = transform.Transform (target);
			}
			Light light = new Light ();
			light.Type = ConvertLightType (source.LightType);
			light.Color = ConvertColor (source.LightColor);
			light.Position = Module1.ToVector3f (new GeVec3d (position.x * pScaleFactor, position.y * pScaleFactor, position.z * pScaleFactor));
			light.Direction = Module1.ToVector3f (new GeVec3d (target.x - position.x, target.y - position.y, target.z - position.z));
			light.Up = new Vector3f (0, 0, 1);
			light.Intensity = (float)source.Intensity;
			light.Visible = false;
			light.OpeningAngle = (float)source.OpeningAngle;
			light.PenumbraAngle = (float)Math.Max (0.0, source.OpeningAngle - source.HotspotAngle) / 2;
			return light;
		}

		/// <summary>
		/// Sends an image as texture, once per image (by its 64-bit hash). pAlbedo, when given,
		/// scales the colour; pIsColor marks colour data (sRGB) against linear data. The pixels go
		/// through a file named in the ImageBuffer. Returns 0 for no image.
		/// </summary>
		private long ExportTexture(BriteMex.Image pImage, float? pAlbedo, bool pIsColor) {
			if (pImage == null || pImage.Width <= 0 || pImage.Height <= 0) {
				return 0;
			}
			ulong hash = (ulong)pImage.GetHashCode64 () ^ (pIsColor ? 1UL : 0UL) ^ ((ulong)(pAlbedo ?? 1.0f).GetHashCode () << 1);
			long id;
			if (mTextureCache.TryGetValue (hash, out id)) {
				return id;
			}
			byte[] data = pImage.GetData ();
			if (data == null) {
				return 0;
			}
			if (pAlbedo.HasValue && pImage.Format != BriteMex.PixelFormat.RGB96F && pImage.Format != BriteMex.PixelFormat.RGBA128F) {
				data = (byte[])data.Clone ();
				int channels = pImage.BitsPerPixel / 8;
				for (int i = 0; i < data.Length; i++) {
					if (channels < 4 || i % 4 != 3) {
						data [i] = (byte)Math.Min (255.0f, data [i] * pAlbedo.Value);
					}
				}
			}
			string path = Path.Combine (Path.GetTempPath (), "ospray-texture-" + System.Diagnostics.Process.GetCurrentProcess ().Id + "-" + hash.ToString ("x16") + ".bin");
			File.WriteAllBytes (path, data);
			ImageBuffer buffer = new ImageBuffer ();
			buffer.Width = (uint)pImage.Width;
			buffer.Height = (uint)pImage.Height;
			buffer.Format = pImage.Format;
			buffer.Name = path;
			buffer.SizeInBytes = (uint)data.Length;
			try {
				id = mOSPRay.CreateTexture (buffer);
			} finally {
				File.Delete (path);
			}
			mTextureCache.Add (hash, id);
			return id;
		}
	}
}
