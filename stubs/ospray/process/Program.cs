/*
 * Stand-in for the OSPRay render process (OSPRay itself is not on these machines): a separate
 * process that serves the plug-in's IOSPRay contract over net.tcp on 127.0.0.1, keeps the scene it
 * is sent and renders it as a plain shaded image, pass by pass.
 *
 * Usage: OSPRayProcess.exe PORT [PARENT_PID]
 * Prints "READY" on standard output once the service listens; ends on Exit, or when the parent
 * process is gone.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;

namespace pelvitor.ospray.process
{
    static class Program
    {
        static readonly ManualResetEvent sExit = new ManualResetEvent(false);

        internal static void RequestExit()
        {
            sExit.Set();
        }

        static int Main(string[] pArgs)
        {
            int port;
            if (pArgs.Length < 1 || !int.TryParse(pArgs[0], out port))
            {
                Console.Error.WriteLine("usage: OSPRayProcess.exe PORT [PARENT_PID]");
                return 2;
            }
            int parentId = 0;
            if (pArgs.Length > 1)
            {
                int.TryParse(pArgs[1], out parentId);
            }

            RenderService service = new RenderService();
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IOSPRay), OSPRayEndpoint.CreateBinding(), OSPRayEndpoint.GetAddress(port));
            try
            {
                host.Open();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("OSPRayProcess: cannot listen on port " + port + ": " + e.Message);
                return 1;
            }
            Console.WriteLine("READY");
            Console.Out.Flush();

            if (parentId != 0)
            {
                Thread watch = new Thread(() => WatchParent(parentId));
                watch.IsBackground = true;
                watch.Start();
            }

            sExit.WaitOne();
            service.Shutdown();
            try
            {
                host.Close(TimeSpan.FromSeconds(2));
            }
            catch (Exception)
            {
                host.Abort();
            }
            return 0;
        }

        static void WatchParent(int pParentId)
        {
            while (!sExit.WaitOne(1000))
            {
                bool gone;
                try
                {
                    gone = Process.GetProcessById(pParentId).HasExited;
                }
                catch (ArgumentException)
                {
                    gone = true;
                }
                if (gone)
                {
                    RequestExit();
                }
            }
        }
    }
}
