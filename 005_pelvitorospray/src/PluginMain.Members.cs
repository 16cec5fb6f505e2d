using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;

using BriteMex;

namespace pelvitor.ospray
{
    public partial class PluginMain
    {
        /// <summary>
        /// File name of the render process, next to the plugin.
        /// </summary>
        private const string cOSPRayProcessName = "OSPRayProcess.exe";

        private DuplexChannelFactory<IOSPRay> mOSPRayFactory;

        /// <summary>
        /// Starts the render process on a free local port, waits until it listens and returns the
        /// duplex proxy whose callbacks go to pCallback. Returns null when the process does not
        /// come up.
        /// </summary>
        private IOSPRay StartOSPRayProcess(IOSPRayCallback pCallback)
        {
            string exe = Path.Combine(mPluginPath ?? "", cOSPRayProcessName);
            if (!File.Exists(exe))
            {
                LogMessage("OSPRay render process not found: " + exe);
                return null;
            }

            int port = GetFreePort();
            string args = port + " " + Process.GetCurrentProcess().Id;
            ProcessStartInfo info = new ProcessStartInfo();
            // Under Mono a .exe is started through the runtime that runs the host.
            if (Type.GetType("Mono.Runtime") != null)
            {
                info.FileName = "mono";
                info.Arguments = "\"" + exe + "\" " + args;
            }
            else
            {
                info.FileName = exe;
                info.Arguments = args;
            }
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = Path.GetDirectoryName(exe);

            mOspProcess = Process.Start(info);

            // The process prints READY once its service listens.
            string line = null;
            Thread reader = new Thread(() => { try { line = mOspProcess.StandardOutput.ReadLine(); } catch (Exception) { } });
            reader.IsBackground = true;
            reader.Start();
            if (!reader.Join(30000) || line != "READY")
            {
                ExitOSPRayProcess();
                return null;
            }

            mOSPRayFactory = new DuplexChannelFactory<IOSPRay>(new InstanceContext(pCallback),
                OSPRayEndpoint.CreateBinding(), new EndpointAddress(OSPRayEndpoint.GetAddress(port)));
            IOSPRay ospray = mOSPRayFactory.CreateChannel();
            ((IClientChannel)ospray).Open();
            return ospray;
        }

        /// <summary>
        /// Ends the render process: asks it to exit, closes the channel and kills the process when
        /// it does not end by itself. Does nothing when no process runs.
        /// </summary>
        public void ExitOSPRayProcess()
        {
            IOSPRay ospray = mOSPRay;
            mOSPRay = null;
            if (ospray != null)
            {
                try
                {
                    ospray.Exit();
                    ((IClientChannel)ospray).Close(TimeSpan.FromSeconds(2));
                }
                catch (Exception)
                {
                    ((IClientChannel)ospray).Abort();
                }
            }
            DuplexChannelFactory<IOSPRay> factory = mOSPRayFactory;
            mOSPRayFactory = null;
            if (factory != null)
            {
                try
                {
                    factory.Close(TimeSpan.FromSeconds(2));
                }
                catch (Exception)
                {
                    factory.Abort();
                }
            }

            Process process = mOspProcess;
            mOspProcess = null;
            if (process != null)
            {
                try
                {
                    if (!process.WaitForExit(5000))
                    {
                        process.Kill();
                        process.WaitForExit(2000);
                    }
                }
                catch (Exception)
                {
                }
                process.Dispose();
            }
        }

        /// <summary>
        /// Saves the image of the last rendering as PNG, JPEG or EXR (by the file extension), into
        /// the file chosen in a save dialog.
        /// </summary>
        private void SaveImage()
        {
            Renderer renderer = mRenderer;
            byte[] buffer = renderer != null ? renderer.GetImageBuffer() : null;
            if (buffer == null || renderer.ImageWidth <= 0 || renderer.ImageHeight <= 0)
            {
                HandleError("There is no rendered image to save.");
                return;
            }

            string fileName;
            using (System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog())
            {
                dialog.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|OpenEXR (*.exr)|*.exr";
                dialog.DefaultExt = "png";
                dialog.FileName = "rendering.png";
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                fileName = dialog.FileName;
            }

            ImageFormat format;
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            if (ext == ".jpg" || ext == ".jpeg")
            {
                format = ImageFormat.JPEG;
            }
            else if (ext == ".exr")
            {
                format = ImageFormat.EXR;
            }
            else
            {
                format = ImageFormat.PNG;
            }

            try
            {
                BriteMex.Image img = new BriteMex.Image(renderer.ImageWidth, renderer.ImageHeight,
                    BriteMex.PixelFormat.RGBA128F, buffer);
                using (FileStream fs = File.Create(fileName))
                {
                    img.ToStream(fs, format);
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }

        private void LogMessage(string pMessage)
        {
            Log.WriteToLog(pMessage);
        }

        private static int GetFreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
