using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Runtime.Serialization;

using BriteMex;

using PixelFormat = BriteMex.PixelFormat;

namespace pelvitor.ospray
{

    class RenderBuffer
    {
        public RenderBuffer(PixelFormat pFormat)
        {
            // Starts at 1 x 1 so that Width, Height and Format are valid before the first
            // UpdateSize call.
            mImage = new BriteMex.Image(1, 1, pFormat, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool UpdateSize(UInt32 pWidth, UInt32 pHeight)
        {
            // Returns false and keeps the current image when the size is unchanged. Otherwise it
            // allocates a new image with the same pixel format, so pointers taken earlier from
            // Data no longer refer to the current image.
            if (pWidth == mImage.Width && pHeight == mImage.Height)
                return false;
            PixelFormat format = mImage.Format;
            mImage = new BriteMex.Image((int)pWidth, (int)pHeight, format, null);
            return true;
        }

        public uint Width
        {
            get { return (uint)mImage.Width; }
        }

        public uint Height
        {
            get { return (uint)mImage.Height; }
        }

        /// <summary>
        /// The pointer refers to memory of the current image and is valid only until the next
        /// resizing UpdateSize replaces that image.
        /// </summary>
        public unsafe void* Data
        {
            get
            {
                IntPtr ptr = mImage.GetDataPtr();
                return ptr.ToPointer();
            }
        }

        public BriteMex.Image GetImage()
        {
            return mImage;
        }

        private BriteMex.Image mImage;
    }

    public partial class PluginMain : Plugin
    {
        private string mPluginPath;
        private IOSPRay mOSPRay;
        private Process mOspProcess;
        private RenderInView mRenderInView;
        private Renderer mRenderer;

        public PluginMain()
        {
            mRenderer = null;
            mRenderInView = null;
        }

        /* IPlugin */
        override public string PelvitorGetGlobalIdentifier()
        {
            // This identifier is what the host uses to recognise the plugin, so it must stay the
            // same from one release to the next.
            return "B45C79E797290F785165E0E900B13265";
        }

        override public string PelvitorGetName()
        {
            return "pelvitor_brametra_ospray";
        }

        override public string PelvitorGetVendor()
        {
            return "PeltaVo GmbH";
        }

        override public string PelvitorGetDescription()
        {
            return "OSPRay renderer plugin.";
        }

        override public string PelvitorGetVersion()
        {
            return "1.1";
        }

        [return: MarshalAs(UnmanagedType.U1)]
        override public bool PelvitorInitialize(string pPluginPath)
        {
            mPluginPath = pPluginPath;

            // These keys must match the strings compared in PelvitorAction exactly.
            PelvitorActions.RegisterAction("pelvitor::brametra::ospray::StartRendering");
            PelvitorActions.RegisterAction("pelvitor::brametra::ospray::StopRendering");
            PelvitorActions.RegisterAction("pelvitor::brametra::ospray::SaveImage");
            PelvitorActions.RegisterAction("pelvitor::brametra::ospray::RenderReferenceImages");
            PelvitorActions.RegisterAction("pelvitor::brametra::ospray::ExportReferenceImageJobs");
            PelvitorActions.RegisterAction("pelvitor::brametra::ospray::EvalRenderData");

            mRenderer = new Renderer(this);
            Renderers.RegisterRenderer(mRenderer);

            mRenderInView = new RenderInView(this, mRenderer);

            return true;
        }

        override public void PelvitorFinalize()
        {
            // The render process is shut down before the renderer is unregistered.
            ExitOSPRayProcess();
            if (mRenderer != null)
            {
                Renderers.UnregisterRenderer(mRenderer);
            }
            mRenderInView = null;
        }

        override public void PelvitorAction(string pActionKey, string pArguments)
        {
            if (pActionKey == "pelvitor::brametra::ospray::StartRendering")
            {
                // This relies on PelvitorInitialize having run first, because mRenderInView is created
                // only there.
                mRenderInView.startRenderingInView();
            }
            else if (pActionKey == "pelvitor::brametra::ospray::StopRendering")
            {
                mRenderInView.finishOrAbortRendering();
            }
            else if (pActionKey == "pelvitor::brametra::ospray::SaveImage")
            {
                SaveImage();
            }
            else if (pActionKey == "pelvitor::brametra::ospray::RenderReferenceImages")
            {
                RenderReferenceImages();
            }
            else if (pActionKey == "pelvitor::brametra::ospray::ExportReferenceImageJobs")
            {
                ExportReferenceImageJobs();
            }
            else if (pActionKey == "pelvitor::brametra::ospray::EvalRenderData")
            {
                EvalRenderData();
            }
        }

        /** Returns the absolute path to the plugin directory */
        public String GetPluginPath()
        {
            return mPluginPath;
        }

        /** Returns the application interface */
        public IAppManager GetApp()
        {
            return PelvitorApp;
        }

        /** Returns the utilities interface */
        public IUtilities GetUtils()
        {
            return PelvitorUtils;
        }

        public Exporter CreateProcessAndExporter(IOSPRayCallback pCallback)
        {
            try
            {
                PelvitorApp.BeginShowOperationDelay();
                // Only one render process may run at a time. A second start throws, and the catch
                // below then shuts down the process that is already running.
                if (mOspProcess != null && !mOspProcess.HasExited)
                {
                    throw new Exception("OSPRay process is already running.");
                }

                mOSPRay = StartOSPRayProcess(pCallback);
                if (mOSPRay == null)
                {
                    HandleError("Failed to start OSPRay render process.");
                    return null;
                }

                if (!mOSPRay.Init())
                {
                    HandleError("Failed to initialize OSPRay Render.");
                    ExitOSPRayProcess();
                    return null;
                }

                Exporter exporter = new Exporter(this, mOSPRay);
                if (!exporter.Initialize())
                {
                    HandleError("Failed to initialize Exporter.");
                    ExitOSPRayProcess();
                    return null;
                }
                return exporter;
            }
            catch (Exception e)
            {
                HandleError(e);
                // Failures that throw also end the render process, as do the initialization
                // failures above.
                ExitOSPRayProcess();
                return null;
            }
            finally
            {
                // EndShowOperationDelay runs on every path, including the early returns and the
                // exception, so it always pairs with the BeginShowOperationDelay call above.
                PelvitorApp.EndShowOperationDelay();
            }
        }

        public Process GetOSPRayProcess()
        {
            return mOspProcess;
        }

        public void HandleError(string pMsg)
        {
            System.Windows.Forms.MessageBox.Show(GetApp().GetMainWindow(), pMsg);
        }

        public void HandleError(Exception pException)
        {
            System.Windows.Forms.MessageBox.Show(GetApp().GetMainWindow(), pException.Message);
        }

        public Renderer GetRenderer()
        {
            return mRenderer;
        }

        private void RenderReferenceImages(string[] pFiles, [MarshalAs(UnmanagedType.U1)] bool pAdvancedReflections, [MarshalAs(UnmanagedType.U1)] bool pHdriLighting)
        {
            Renderer renderer = Renderers.GetRenderer("OSPRay") as Renderer;

            OSPRayLogger logger = renderer.Logger;

            foreach(string file in pFiles)
            {
                Document.LoadPlanning(file);

                // The exposure is read before ResetSettings and restored afterwards, so every
                // planning keeps the exposure in effect before the batch instead of the reset
                // default.
                double exposure = renderer.TMFilmicExposure;
                renderer.ResetSettings();
                renderer.AdvancedReflections = pAdvancedReflections;
                renderer.HdriLightEnabled = pHdriLighting;
                renderer.TransparentBackground = true;
                renderer.TMEnabled = false;
                renderer.TMType = ToneMappingOperator.tmFilmic;
                renderer.TMFilmicExposure = exposure;
                renderer.DenoisingEnabled = false;
                renderer.Callback = new DummyRenderCallback();

                foreach (var camera in Document.Cameras.GetAllCameras())
                {
                    renderer.Camera.CopyFrom(camera);

                    // The order runs from low to high quality, and the final entry is the one
                    // treated as the final pass.
                    QualityStoppingCondition[] conditions = { QualityStoppingCondition.Preview, QualityStoppingCondition.Medium, QualityStoppingCondition.High };
                    foreach(QualityStoppingCondition condition in conditions)
                    {
                        renderer.StoppingCondition = condition;

                        bool isFinal = (condition == conditions[conditions.Length - 1]);

                        Stopwatch watch = new Stopwatch();
                        watch.Start();
                        // The last argument is true for Preview and Medium and false only for
                        // High, the final condition of the list, so only the last pass over each
                        // camera gets a different flag. The stopwatch measures this call alone, so
                        // the recorded time leaves out image copying and file writes.
                        renderer.StartRendering(1280, 720, !isFinal);
                        watch.Stop();

                        BriteMex.Image img = renderer.GetColorBuffer();

                        // The file name records the quality level and the wall-clock render time
                        // in whole seconds, truncated; for example 12 345 ms gives "_12s".
                        // Changing any part of this pattern changes which files a later run
                        // overwrites.
                        string path = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + "_" + camera.Name + (pAdvancedReflections ? "_principled" : "_obj") + (pHdriLighting ? "_hdri" : "_ambient") + "_720p_" + condition.ToString() + "_" + (int)(watch.ElapsedMilliseconds / 1000) + "s";
                        FileStream exrfile = File.Create(path + ".exr");
                        img.ToStream(exrfile, ImageFormat.EXR);
                        exrfile.Close();
                        // This switches denoising, tone mapping and an opaque background on only
                        // while the image is taken, then back to the raw settings this loop relies
                        // on for the next quality level.
                        this.SaveCurrentImageFinalImage(path + ".png");

                        logger.DumpProgressData(path + ".progress.csv", (float)renderer.GetRenderSettings().VarianceThreshold);
                    }
                }
            }
        }

        private void RenderReferenceImages()
        {
            Renderer renderer = Renderers.GetRenderer("OSPRay") as Renderer;

            string[] files = Directory.GetFiles(OSPRayLogger.GetDesktopDir() + "\\dwg\\", "*.dwg");

            // The logger is set only for the batch run, which writes progress CSV files next to
            // the rendered images, and is cleared afterwards.
            renderer.Logger = new OSPRayLogger(this);
            this.RenderReferenceImages(files, false, false); // slow, ambient
            this.RenderReferenceImages(files, false, true); // slow, HDRI
            this.RenderReferenceImages(files, true, false); // pbr, ambient
            this.RenderReferenceImages(files, true, true); // pbr, HDRI
            renderer.Logger = null;
        }

        private void SaveCurrentImageFinalImage(string pFileName)
        {
            Renderer renderer = Renderers.GetRenderer("OSPRay") as Renderer;

            renderer.DenoisingEnabled = true;
            renderer.TMEnabled = true;
            renderer.TransparentBackground = false;
            
            BriteMex.Image img = new BriteMex.Image(renderer.ImageWidth, renderer.ImageHeight,
                BriteMex.PixelFormat.RGBA128F, renderer.GetImageBuffer());

            renderer.DenoisingEnabled = false;
            renderer.TMEnabled = false;
            renderer.TransparentBackground = true;

            FileStream fs = File.Create(pFileName);
            img.ToStream(fs, ImageFormat.PNG);
            fs.Close();
        }

        private void EvalRenderData()
        {
            string[] files = Directory.GetFiles(OSPRayLogger.GetDesktopDir() + "\\ospray\\progress_data\\", "*.progress.csv");

            // Statistics are grouped by the variance threshold written into each progress file, so
            // one average and one median are printed for each threshold.
            Dictionary<float, List<RenderStatistics> > stats = new Dictionary<float, List<RenderStatistics>>();

            for (int i = 0; i < files.Length; ++i)
            {
                RenderStatistics stat = new RenderStatistics();
                string file = files[i];
                RenderProgressData data = OSPRayLogger.ReadProgressData(file);
                if (data.mRecords.Count >= 5)
                {
                    stat.totalTime = data.mRecords[data.mRecords.Count - 1].time;
                    // Only files with at least five records count, because the first-frame time is
                    // taken as the gap between the fourth and fifth record. For example, records
                    // at 0.2, 0.5, 0.9, 1.4 and 2.0 give a first-frame time of 0.6.
                    stat.firstFrameTime = data.mRecords[4].time - data.mRecords[3].time;
                    if (!stats.ContainsKey(data.varianceThreshold))
                    {
                        stats[data.varianceThreshold] = new List<RenderStatistics>();
                    }
                    stats[data.varianceThreshold].Add(stat);
                }
            }

            foreach(KeyValuePair<float, List<RenderStatistics>> pair in stats)
            {
                float average = 0;
                List<float> medianData = new List<float>();
                foreach (RenderStatistics stat in pair.Value)
                {
                    average += stat.FirstToTotalRatio;
                    medianData.Add(stat.FirstToTotalRatio);
                }
                // Each list holds at least one entry, since a key is added only together with a
                // statistic, so this division never divides by zero.
                average /= pair.Value.Count;
                Console.WriteLine("average ratio for {0}: {1}", pair.Key, average);

                medianData.Sort();
                float median;
                // With an even count the median is the mean of the two middle values; for example,
                // sorted ratios 0.1, 0.2, 0.4 and 0.8 give (0.2 + 0.4) / 2 = 0.3.
                if (medianData.Count % 2 == 0)
                {
                    double a = medianData[medianData.Count / 2 - 1];
                    double b = medianData[medianData.Count / 2];
                    median = (float)((a + b) * 0.5);
                }
                else
                {
                    median = medianData[medianData.Count / 2];
                }
                Console.WriteLine("median: {0}", median);
            }
        }


        private void ExportReferenceImageJobs(string[] pFiles, [MarshalAs(UnmanagedType.U1)] bool pAdvancedReflections, [MarshalAs(UnmanagedType.U1)] bool pHdriLighting)
        {
            Renderer renderer = Renderers.GetRenderer("OSPRay") as Renderer;

            foreach (string file in pFiles)
            {
                Document.LoadPlanning(file);

                double exposure = renderer.TMFilmicExposure;
                renderer.ResetSettings();
                renderer.AdvancedReflections = pAdvancedReflections;
                renderer.HdriLightEnabled = pHdriLighting;
                // Unlike the reference rendering, exported jobs keep denoising, tone mapping and
                // an opaque background enabled, because no separate final image is saved for them
                // here.
                renderer.TransparentBackground = false;
                renderer.TMEnabled = true;
                renderer.TMType = ToneMappingOperator.tmFilmic;
                renderer.TMFilmicExposure = exposure;
                renderer.DenoisingEnabled = true;
                renderer.Callback = new DummyRenderCallback();

                foreach(CameraEntity camera in Document.Cameras.GetAllCameras())
                {
                    QualityStoppingCondition[] conditions = { QualityStoppingCondition.Preview, QualityStoppingCondition.Medium, QualityStoppingCondition.High };
                    foreach(QualityStoppingCondition condition in conditions)
                    {
                        renderer.StoppingCondition = condition;

                        string path = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + "_" + camera.Name + (pAdvancedReflections ? "_principled" : "_obj") + (pHdriLighting ? "_hdri" : "_ambient") + "_720p_" + condition.ToString() + ".rjob";

                        List<ICamera> cameras = new List<ICamera>();
                        cameras.Add(camera);
                        // Each job holds a single camera, so the plannings, cameras and quality
                        // levels each get their own job file.
                        renderer.ExportRenderJob(1280, 720, cameras.AsReadOnly(), path, null);
                    }
                }
            }
        }

        private void ExportReferenceImageJobs()
        {
            Renderer renderer = Renderers.GetRenderer("OSPRay") as Renderer;

            string[] files = Directory.GetFiles(OSPRayLogger.GetDesktopDir() + "\\dwg\\", "*.dwg");

            this.ExportReferenceImageJobs(files, false, false); // slow, ambient
            this.ExportReferenceImageJobs(files, false, true); // slow, HDRI
            this.ExportReferenceImageJobs(files, true, false); // pbr, ambient
            this.ExportReferenceImageJobs(files, true, true); // pbr, HDRI
        }
    }

}
