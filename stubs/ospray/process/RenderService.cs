/*
 * Stand-in for the OSPRay render process: the IOSPRay service. It keeps the scene (meshes, lines,
 * materials, textures, lights, camera, settings) and renders frames on its own thread in passes:
 * one warm-up pass of 1 sample, then passes of 16 samples, until the samples limit or the variance
 * threshold of the render settings is reached, or the frame is aborted. The image is a z-buffered
 * rasterisation lit by the camera and the scene lights, with a noise that falls off with the
 * samples; uncovered pixels stay transparent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace pelvitor.ospray.process
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    class RenderService : IOSPRay
    {
        class MeshEntry
        {
            public float[] Vertices;
            public float[] Normals;
            public float[] TexCoords;
            public uint[] Indices;
            public long MaterialId;
            public bool IsLines;
            public float Radius;
        }

        class TextureEntry
        {
            public ImageBuffer Info;
            public byte[] Pixels;
        }

        private readonly object mLock = new object();
        private IOSPRayCallback mCallback;
        private long mNextId = 1;
        private readonly Dictionary<long, MeshEntry> mMeshes = new Dictionary<long, MeshEntry>();
        private readonly Dictionary<long, Material> mMaterials = new Dictionary<long, Material>();
        private readonly Dictionary<long, TextureEntry> mTextures = new Dictionary<long, TextureEntry>();
        private readonly Dictionary<long, Light> mLights = new Dictionary<long, Light>();
        private RenderSettings mSettings = new RenderSettings();
        private Vector3f mCamPos, mCamDir, mCamUp;
        private float mCamFovY = 60, mCamHeight = 10;
        private bool mCamOrtho, mCamSet;
        private int mWidth = 1, mHeight = 1;

        // frame state
        private Thread mFrameThread;
        private readonly ManualResetEvent mRunning = new ManualResetEvent(true);
        private readonly AutoResetEvent mContinue = new AutoResetEvent(false);
        private readonly ManualResetEvent mAbort = new ManualResetEvent(false);
        private float mProgress;
        /// <summary>Raised by every scene, light, material or camera change; a running frame starts its samples anew.</summary>
        private volatile int mSceneVersion;
        private float[] mColor = new float[4], mAlbedo = new float[3], mNormal = new float[3];
        private int mFrameWidth = 1, mFrameHeight = 1;
        private readonly string mFilePrefix = Path.Combine(Path.GetTempPath(), "ospray-" + System.Diagnostics.Process.GetCurrentProcess().Id + "-");

        public bool Init()
        {
            mCallback = OperationContext.Current.GetCallbackChannel<IOSPRayCallback>();
            SendStatus("OSPRay stand-in render process ready");
            return true;
        }

        public bool NewScene()
        {
            lock (mLock)
            {
                mMeshes.Clear();
                mMaterials.Clear();
                mTextures.Clear();
                mLights.Clear();
            }
            return true;
        }

        public long CreateMesh(float[] pVertices, float[] pNormals, float[] pTexCoords, uint[] pIndices, long pMaterialId)
        {
            if (pVertices == null || pVertices.Length < 9)
            {
                throw new FaultException("a mesh needs at least one triangle");
            }
            MeshEntry mesh = new MeshEntry { Vertices = pVertices, Normals = pNormals, TexCoords = pTexCoords, MaterialId = pMaterialId };
            mesh.Indices = pIndices ?? Sequence(pVertices.Length / 3);
            return Add(mMeshes, mesh);
        }

        public long CreateLines(float[] pVertices, uint[] pIndices, float pRadius, long pMaterialId)
        {
            MeshEntry lines = new MeshEntry { Vertices = pVertices ?? new float[0], MaterialId = pMaterialId, IsLines = true, Radius = pRadius };
            lines.Indices = pIndices ?? Sequence(lines.Vertices.Length / 3);
            return Add(mMeshes, lines);
        }

        public long CreateMaterial(Material pMaterial)
        {
            return Add(mMaterials, pMaterial ?? new Material());
        }

        public void UpdateMaterial(long pId, Material pMaterial)
        {
            lock (mLock)
            {
                if (pMaterial != null && mMaterials.ContainsKey(pId))
                {
                    mMaterials[pId] = pMaterial;
                mSceneVersion++;
                }
            }
        }

        public long CreateTexture(ImageBuffer pImage)
        {
            if (pImage == null || string.IsNullOrEmpty(pImage.Name) || !File.Exists(pImage.Name))
            {
                return 0;
            }
            TextureEntry texture = new TextureEntry { Info = pImage, Pixels = File.ReadAllBytes(pImage.Name) };
            return Add(mTextures, texture);
        }

        public long CreateLight(Light pLight)
        {
            return Add(mLights, pLight ?? new Light());
        }

        public void UpdateLight(long pId, Light pLight)
        {
            lock (mLock)
            {
                if (pLight != null && mLights.ContainsKey(pId))
                {
                    mLights[pId] = pLight;
                mSceneVersion++;
                }
            }
        }

        public void EraseLight(long pId)
        {
            lock (mLock)
            {
                mLights.Remove(pId);
                mSceneVersion++;
            }
        }

        public void SetCamera(Vector3f pPosition, Vector3f pDirection, Vector3f pUp, float pFovY, float pHeight, bool pOrthographic, bool pArchitectural)
        {
            lock (mLock)
            {
                mCamPos = pPosition;
                mCamDir = pDirection;
                mCamUp = pUp;
                if (pArchitectural)
                {
                    // vertical lines stay vertical: the view looks level, up is the world Z
                    mCamDir.z = 0;
                    if (Length(mCamDir) < 1e-6f) mCamDir = pDirection;
                    mCamUp = new Vector3f(0, 0, 1);
                }
                mCamFovY = pFovY > 0 ? pFovY : 60;
                mCamHeight = pHeight > 0 ? pHeight : 10;
                mCamOrtho = pOrthographic;
                mCamSet = true;
                mSceneVersion++;
            }
        }

        public void SetRenderSettings(RenderSettings pSettings)
        {
            lock (mLock)
            {
                mSettings = pSettings ?? new RenderSettings();
            }
        }

        public void SetFrameSize(int pWidth, int pHeight)
        {
            lock (mLock)
            {
                mWidth = Math.Max(1, pWidth);
                mHeight = Math.Max(1, pHeight);
            }
        }

        public void StartRendering()
        {
            lock (mLock)
            {
                if (mFrameThread == null || !mFrameThread.IsAlive)
                {
                    mAbort.Reset();
                    while (mContinue.WaitOne(0)) { }
                    mProgress = 0;
                    mFrameThread = new Thread(RenderFrame);
                    mFrameThread.IsBackground = true;
                    mFrameThread.Start();
                }
                mRunning.Set();
            }
        }

        public void StopRendering()
        {
            mRunning.Reset();
        }

        public void ContinueRendering()
        {
            mContinue.Set();
        }

        public void AbortRendering()
        {
            mAbort.Set();
            mRunning.Set();
        }

        public float GetRenderProgress()
        {
            return mProgress;
        }

        public ImageBuffer GetFrameBuffer(FrameBufferChannel pChannel)
        {
            float[] source;
            BriteMex.PixelFormat format;
            int width, height;
            lock (mLock)
            {
                width = mFrameWidth;
                height = mFrameHeight;
                switch (pChannel)
                {
                    case FrameBufferChannel.Albedo:
                        source = (float[])mAlbedo.Clone();
                        format = BriteMex.PixelFormat.RGB96F;
                        break;
                    case FrameBufferChannel.Normal:
                        source = (float[])mNormal.Clone();
                        format = BriteMex.PixelFormat.RGB96F;
                        break;
                    default:
                        source = (float[])mColor.Clone();
                        format = BriteMex.PixelFormat.RGBA128F;
                        break;
                }
            }
            byte[] bytes = new byte[source.Length * 4];
            Buffer.BlockCopy(source, 0, bytes, 0, bytes.Length);
            string path = mFilePrefix + pChannel + ".bin";
            File.WriteAllBytes(path, bytes);
            return new ImageBuffer { Width = (uint)width, Height = (uint)height, Format = format, Name = path, SizeInBytes = (uint)bytes.Length };
        }

        public void Exit()
        {
            Shutdown();
            Program.RequestExit();
        }

        internal void Shutdown()
        {
            AbortRendering();
            foreach (FrameBufferChannel channel in Enum.GetValues(typeof(FrameBufferChannel)))
            {
                try { File.Delete(mFilePrefix + channel + ".bin"); } catch (Exception) { }
            }
        }

        #region frame

        private void RenderFrame()
        {
            try
            {
                Rasterizer raster = null;
                RenderSettings settings = null;
                int version = -1;
                long samples = 0;
                Random random = new Random(1);
                for (int pass = 0; ; pass++)
                {
                    if (version != mSceneVersion)
                    {
                        lock (mLock)
                        {
                            version = mSceneVersion;
                            samples = 0;
                            settings = mSettings;
                            raster = new Rasterizer(mWidth, mHeight);
                            SetUpCamera(raster);
                            foreach (MeshEntry mesh in mMeshes.Values)
                            {
                                Material material;
                                mMaterials.TryGetValue(mesh.MaterialId, out material);
                                if (mesh.IsLines)
                                    raster.DrawLines(mesh.Vertices, mesh.Indices, material);
                                else
                                    raster.DrawMesh(mesh.Vertices, mesh.Normals, mesh.Indices, material);
                            }
                            raster.Shade(new List<Light>(mLights.Values));
                        }
                    }
                    bool warmUp = samples == 0;
                    WaitHandle.WaitAny(new WaitHandle[] { mRunning, mAbort });
                    Callback(cb => cb.PassStarting(warmUp, pass == 0));
                    WaitHandle.WaitAny(new WaitHandle[] { mContinue, mAbort });

                    samples += warmUp ? 1 : 16;
                    float variance = (float)(16.0 / Math.Sqrt(samples));
                    float[] color = raster.Compose(variance / 64.0f, random);
                    Thread.Sleep(20);

                    bool aborted = mAbort.WaitOne(0);
                    bool done = aborted;
                    float progress;
                    if (settings.MaxSamples > 0)
                    {
                        progress = (float)samples / settings.MaxSamples;
                        done |= samples >= settings.MaxSamples;
                    }
                    else if (settings.VarianceThreshold > 0)
                    {
                        double ratio = settings.VarianceThreshold / variance;
                        progress = (float)(ratio * ratio);
                        done |= variance <= settings.VarianceThreshold;
                    }
                    else
                    {
                        progress = 0;
                    }
                    lock (mLock)
                    {
                        mColor = color;
                        mAlbedo = raster.Albedo;
                        mNormal = raster.Normal;
                        mFrameWidth = raster.Width;
                        mFrameHeight = raster.Height;
                        mProgress = Math.Min(1.0f, progress);
                    }

                    Callback(cb => cb.PassFinished(warmUp, done, aborted, variance));
                    WaitHandle.WaitAny(new WaitHandle[] { mContinue, mAbort });
                    if (done)
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                SendStatus("render error: " + e.Message);
            }
        }

        private void SetUpCamera(Rasterizer pRaster)
        {
            if (!mCamSet)
            {
                // no camera yet: look at the middle of the scene from above the +x/-y side
                float[] min = { float.MaxValue, float.MaxValue, float.MaxValue };
                float[] max = { float.MinValue, float.MinValue, float.MinValue };
                foreach (MeshEntry mesh in mMeshes.Values)
                    for (int i = 0; i + 2 < mesh.Vertices.Length; i += 3)
                        for (int k = 0; k < 3; k++)
                        {
                            min[k] = Math.Min(min[k], mesh.Vertices[i + k]);
                            max[k] = Math.Max(max[k], mesh.Vertices[i + k]);
                        }
                if (min[0] > max[0]) { min = new float[] { -1, -1, -1 }; max = new float[] { 1, 1, 1 }; }
                Vector3f center = new Vector3f((min[0] + max[0]) / 2, (min[1] + max[1]) / 2, (min[2] + max[2]) / 2);
                float radius = Math.Max(1e-3f, (float)Math.Sqrt((max[0] - min[0]) * (max[0] - min[0]) + (max[1] - min[1]) * (max[1] - min[1]) + (max[2] - min[2]) * (max[2] - min[2])));
                Vector3f pos = new Vector3f(center.x + radius, center.y - radius, center.z + radius);
                pRaster.SetCamera(pos, new Vector3f(center.x - pos.x, center.y - pos.y, center.z - pos.z), new Vector3f(0, 0, 1), 60, radius, false);
            }
            else
            {
                pRaster.SetCamera(mCamPos, mCamDir, mCamUp, mCamFovY, mCamHeight, mCamOrtho);
            }
        }

        #endregion

        private void Callback(Action<IOSPRayCallback> pCall)
        {
            IOSPRayCallback callback = mCallback;
            if (callback != null)
            {
                pCall(callback);
            }
        }

        private void SendStatus(string pMessage)
        {
            try
            {
                Callback(cb => cb.HandleDeviceStatusMessage(pMessage));
            }
            catch (Exception)
            {
            }
        }

        private long Add<T>(Dictionary<long, T> pTable, T pValue)
        {
            lock (mLock)
            {
                long id = mNextId++;
                pTable[id] = pValue;
                return id;
            }
        }

        private static uint[] Sequence(int pCount)
        {
            uint[] result = new uint[pCount];
            for (int i = 0; i < pCount; i++) result[i] = (uint)i;
            return result;
        }

        internal static float Length(Vector3f pV)
        {
            return (float)Math.Sqrt(pV.x * pV.x + pV.y * pV.y + pV.z * pV.z);
        }
    }
}
