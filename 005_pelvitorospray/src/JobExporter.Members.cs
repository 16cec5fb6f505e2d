/*
 * Exports a render job without rendering it. JobRecorder implements IOSPRay and turns the
 * exporter's scene calls into RenderJob data and named binary entries. RunExport drives an
 * Exporter against that recorder, then adds the frame size, settings and cameras. It serializes
 * the job to JSON and writes the JSON and the binary entries into one zip archive. The recorder's
 * Job, Entries and LastCamera are the state the two share. A camera can only be read from
 * LastCamera right after ExportCamera runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using BriteMex;

namespace pelvitor.ospray
{
   partial class JobExporter
   {
      /// <summary>
      /// One render job: what the exporter sends to OSPRay, recorded instead of rendered,
      /// plus size, settings and cameras. Written as job.json into the .rjob (zip) archive,
      /// with mesh arrays and texture pixels as separate binary entries.
      /// </summary>
      [DataContract]
      class RenderJob
      {
         [DataMember] public int Width;
         [DataMember] public int Height;
         [DataMember] public string Email;
         [DataMember] public double UnitScale;
         [DataMember] public string Settings;
         /// <summary>
         /// SetRenderSettings may record a value here, but RunExport always replaces it afterwards.
         /// </summary>
         [DataMember] public RenderSettings RenderSettings;
         /// <summary>
         /// Only RunExport fills this list; SetCamera merely replaces the recorder's LastCamera.
         /// </summary>
         [DataMember] public List<JobCamera> Cameras = new List<JobCamera>();
         [DataMember] public List<JobMesh> Meshes = new List<JobMesh>();
         // keyed by the id as text: the simple dictionary format writes the keys as names
         [DataMember] public Dictionary<string, Material> Materials = new Dictionary<string, Material>();
         [DataMember] public Dictionary<string, Light> Lights = new Dictionary<string, Light>();
         [DataMember] public Dictionary<string, ImageBuffer> Textures = new Dictionary<string, ImageBuffer>();
      }

      [DataContract]
      class JobCamera
      {
         [DataMember] public string Name;
         [DataMember] public Vector3f Position;
         [DataMember] public Vector3f Direction;
         [DataMember] public Vector3f Up;
         [DataMember] public float FovY;
         [DataMember] public float Height;
         [DataMember] public bool Orthographic;
         [DataMember] public bool Architectural;
      }

      [DataContract]
      class JobMesh
      {
         /// <summary>
         /// Comes from the recorder's single id sequence, so a mesh id never equals a material,
         /// light or texture id.
         /// </summary>
         [DataMember] public long Id;
         [DataMember] public long MaterialId;
         [DataMember] public bool Lines;
         /// <summary>
         /// Always 0 for triangle meshes; only CreateLines passes a radius.
         /// </summary>
         [DataMember] public float Radius;
         /// <summary>Entry name of the binary data: vertices, normals, uvs (float32), indices (uint32), each preceded by its count.</summary>
         [DataMember] public string Data;
      }

      /// <summary>
      /// Stands in for the render process while a job is exported: keeps every call as job data.
      /// </summary>
      class JobRecorder : IOSPRay
      {
         public readonly RenderJob Job = new RenderJob();
         /// <summary>
         /// Keyed by zip entry name, e.g. "meshes/3.bin". RunExport writes these after job.json.
         /// </summary>
         public readonly Dictionary<string, byte[]> Entries = new Dictionary<string, byte[]>();
         /// <summary>
         /// Null until the first SetCamera. Each call replaces it with a new object.
         /// </summary>
         public JobCamera LastCamera;
         /// <summary>
         /// Starts at 1, so no recorded id is ever 0.
         /// </summary>
         long mNextId = 1;

         /// <summary>
         /// Uses the invariant culture so the keys are plain digits, e.g. 12 gives "12", matching
         /// the names CreateTexture and AddMesh build from the same id.
         /// </summary>
         static string Key(long pId) { return pId.ToString(System.Globalization.CultureInfo.InvariantCulture); }

         /// <summary>
         /// NewScene returns true but clears nothing; anything recorded before it stays in the job.
         /// </summary>
         public bool Init() { return true; }
         public bool NewScene() { return true; }
         public long CreateMesh(float[] pVertices, float[] pNormals, float[] pTexCoords, uint[] pIndices, long pMaterialId)
         {
            return AddMesh(false, 0, pMaterialId, pVertices, pNormals, pTexCoords, pIndices);
         }
         public long CreateLines(float[] pVertices, uint[] pIndices, float pRadius, long pMaterialId)
         {
            return AddMesh(true, pRadius, pMaterialId, pVertices, null, null, pIndices);
         }
         /// <summary>
         /// Stores the passed object itself, so later changes made to that same Material show up in
         /// the job.
         /// </summary>
         public long CreateMaterial(Material pMaterial) { long id = NextId(); Job.Materials[Key(id)] = pMaterial; return id; }
         /// <summary>
         /// The indexer adds the entry if the id was never created.
         /// </summary>
         public void UpdateMaterial(long pId, Material pMaterial) { Job.Materials[Key(pId)] = pMaterial; }
         /// <summary>
         /// Reads the pixel file named by pImage.Name during this call, so that file must exist
         /// now. A read failure throws out to RunExport.
         /// </summary>
         public long CreateTexture(ImageBuffer pImage)
         {
            long id = NextId();
            string name = "textures/" + id + ".bin";
            Entries[name] = File.ReadAllBytes(pImage.Name);
            ImageBuffer stored = new ImageBuffer();
            stored.Width = pImage.Width;
            stored.Height = pImage.Height;
            stored.Format = pImage.Format;
            stored.SizeInBytes = pImage.SizeInBytes;
            // The stored copy names the zip entry instead of the original path; pImage itself is
            // left untouched.
            stored.Name = name;
            Job.Textures[Key(id)] = stored;
            return id;
         }
         public long CreateLight(Light pLight) { long id = NextId(); Job.Lights[Key(id)] = pLight; return id; }
         public void UpdateLight(long pId, Light pLight) { Job.Lights[Key(pId)] = pLight; }
         /// <summary>
         /// Removing an unknown id does nothing.
         /// </summary>
         public void EraseLight(long pId) { Job.Lights.Remove(Key(pId)); }
         public void SetCamera(Vector3f pPosition, Vector3f pDirection, Vector3f pUp, float pFovY, float pHeight, bool pOrthographic, bool pArchitectural)
         {
            // Name stays null here, because the interface carries no camera name.
            LastCamera = new JobCamera { Position = pPosition, Direction = pDirection, Up = pUp, FovY = pFovY, Height = pHeight, Orthographic = pOrthographic, Architectural = pArchitectural };
         }
         public void SetRenderSettings(RenderSettings pSettings) { Job.RenderSettings = pSettings; }
         public void SetFrameSize(int pWidth, int pHeight) { Job.Width = pWidth; Job.Height = pHeight; }
         /// <summary>
         /// Render control is meaningless for a recorded job. Progress is 0 and the frame buffer is
         /// null.
         /// </summary>
         public void StartRendering() { }
         public void StopRendering() { }
         public void ContinueRendering() { }
         public void AbortRendering() { }
         public float GetRenderProgress() { return 0; }
         public ImageBuffer GetFrameBuffer(FrameBufferChannel pChannel) { return null; }
         public void Exit() { }

         long NextId() { return mNextId++; }

         /// <summary>
         /// Entry layout is an int32 element count followed by the values, for vertices, normals,
         /// uvs and indices in turn; a null array writes count 0. For example, 9 vertex floats, no
         /// normals or uvs, and 3 indices give 4+36+4+4+4+12 = 64 bytes.
         /// </summary>
         long AddMesh(bool pLines, float pRadius, long pMaterialId, float[] pVertices, float[] pNormals, float[] pTexCoords, uint[] pIndices)
         {
            long id = NextId();
            MemoryStream data = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(data);
            foreach (float[] array in new float[][] { pVertices, pNormals, pTexCoords })
            {
               writer.Write(array != null ? array.Length : 0);
               if (array != null) foreach (float f in array) writer.Write(f);
            }
            writer.Write(pIndices != null ? pIndices.Length : 0);
            if (pIndices != null) foreach (uint i in pIndices) writer.Write(i);
            writer.Flush();
            string name = "meshes/" + id + ".bin";
            Entries[name] = data.ToArray();
            // Line sets are stored here too, with Lines set and their normal and uv counts written
            // as 0.
            Job.Meshes.Add(new JobMesh { Id = id, MaterialId = pMaterialId, Lines = pLines, Radius = pRadius, Data = name });
            return id;
         }
      }

      /// <summary>
      /// Exports the document scene, the renderer's settings and the given cameras into a
      /// render job file (a zip archive). Returns the job id, taken from the MD5 of job.json,
      /// or 0 when the export failed.
      /// </summary>
      public uint RunExport(Renderer pRenderer, int pWidth, int pHeight, ReadOnlyCollection<ICamera> pCameras, string pFileName, string pEmail)
      {
         try
         {
            JobRecorder recorder = new JobRecorder();
            Exporter exporter = new Exporter(mMain, recorder);
            // A failed Initialize returns 0 without logging.
            if (!exporter.Initialize())
            {
               return 0;
            }
            // These options are set before ExportForRendering, which is the call that produces the
            // recorded scene.
            ExportOptions options = exporter.GetExportOptions();
            options.AdvancedReflections = pRenderer.AdvancedReflections;
            options.HdriLightEnabled = pRenderer.HdriLightEnabled;
            options.LineRenderingEnabled = pRenderer.PolylineRenderingEnabled;
            options.LineWidthFactor = pRenderer.PolylineWidthFactor;
            options.UseFixedLineColor = pRenderer.PolylineFixedColorEnabled;
            options.FixedLineColor = pRenderer.PolylineFixedColor;
            // Any nonzero result counts as failure, and the partly recorded job is dropped.
            if (exporter.ExportForRendering() != 0)
            {
               return 0;
            }
            exporter.UpdateAmbientLight();

            RenderJob job = recorder.Job;
            job.Width = pWidth;
            job.Height = pHeight;
            job.Email = pEmail;
            job.UnitScale = UnitScale;
            job.Settings = pRenderer.WriteSettings();
            // This replaces whatever SetRenderSettings recorded. LightSources is then overwritten
            // with the exporter's count.
            job.RenderSettings = pRenderer.GetRenderSettings();
            job.RenderSettings.LightSources = exporter.CountLightSources();
            if (pCameras != null)
            {
               foreach (ICamera camera in pCameras)
               {
                  // The name is added here because SetCamera records none. LastCamera is read
                  // straight after ExportCamera, before anything else can replace it.
                  exporter.ExportCamera(camera, pRenderer.OverridePerspWithArchitect);
                  recorder.LastCamera.Name = camera.Name;
                  job.Cameras.Add(recorder.LastCamera);
               }
            }

            byte[] json;
            using (MemoryStream stream = new MemoryStream())
            {
               DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings();
               // Writes the dictionaries as JSON objects such as {"12": {...}} instead of arrays
               // of Key/Value pairs, which is why their keys are strings.
               settings.UseSimpleDictionaryFormat = true;
               new DataContractJsonSerializer(typeof(RenderJob), settings).WriteObject(stream, job);
               json = stream.ToArray();
            }

            // File.Create overwrites an existing file with the same name.
            using (FileStream file = File.Create(pFileName))
            using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create))
            {
               WriteEntry(zip, "job.json", json);
               foreach (KeyValuePair<string, byte[]> entry in recorder.Entries)
               {
                  WriteEntry(zip, entry.Key, entry.Value);
               }
            }

            // Only job.json is hashed, not the binary entries. The first four digest bytes become
            // a uint, and the lowest bit is forced on, e.g. 0x1234ABCE gives 0x1234ABCF. A
            // successful export therefore never returns 0, the failure value.
            byte[] hash = MD5.Create().ComputeHash(json);
            return BitConverter.ToUInt32(hash, 0) | 1u;
         }
         catch (Exception e)
         {
            // Any exception, including one from reading a texture file or writing the archive,
            // ends here with the full exception text logged.
            pRenderer.LogError("failed to export render job " + pFileName, e.ToString());
            return 0;
         }
      }

      /// <summary>
      /// Each entry stream is closed before the next entry is created, because a zip in Create mode
      /// allows only one open entry stream at a time.
      /// </summary>
      static void WriteEntry(ZipArchive pZip, string pName, byte[] pData)
      {
         using (Stream stream = pZip.CreateEntry(pName).Open())
         {
            stream.Write(pData, 0, pData.Length);
         }
      }
   }
}
