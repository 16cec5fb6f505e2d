using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using BriteMex;

namespace pelvitor.ospray
{
   /// <summary>
   /// One sample point of a frame: elapsed render time in ms, accumulated samples per pixel, and
   /// variance after that pass.
   /// </summary>
   class RenderProgressRecord
   {
      public RenderProgressRecord( long pTime, long pSamples, float pVariance)
      {
         time = pTime;
         samples = pSamples;
         variance = pVariance;
      }

      public RenderProgressRecord()
      {
      }

      public long time;
      public long samples;
      public float variance;
   }

   class RenderProgressData
   {
      public float varianceThreshold;
      public System.Collections.Generic.List<RenderProgressRecord> mRecords;

      public RenderProgressData()
      {
      }
   }
   

   /// <summary>
   /// Collects per-pass timing within a frame and appends a summary to ospray.log on the desktop
   /// when the frame ends.
   /// </summary>
   class OSPRayLogger
   {
      public OSPRayLogger( PluginMain pPlugin)
      {
         mPlugin   = pPlugin;
         mStopWatch = new System.Diagnostics.Stopwatch();
         mProgressData  = new System.Collections.Generic.List <RenderProgressRecord>();
         mRenderer = pPlugin.Renderers.GetRenderer( "OSPRay") as Renderer;
      }
      
      public void HandlePassStarting( [MarshalAs(UnmanagedType.U1)] bool pWarmUp,
                                      [MarshalAs(UnmanagedType.U1)] bool pFrameStarting)
      {
         // A new frame clears the records and restarts timing; later passes resume the stopwatch,
         // so time between passes is not counted.
         if (pFrameStarting)
         {
            mStopWatch.Restart();
            mProgressData.Clear();
         }
         else
         {
            mStopWatch.Start();
         }
      }
      
      public void HandlePassFinished( [MarshalAs(UnmanagedType.U1)] bool pWarmUp,
                                      [MarshalAs(UnmanagedType.U1)] bool pFrameFinished,
                                      [MarshalAs(UnmanagedType.U1)] bool pAborted,
                                      float pVariance)
      {
         // The stopwatch runs only during passes; the recorded time is the sum of pass times so
         // far.
         mStopWatch.Stop();

         const int cSamplesPerPass = 16;
         const int cWarmUpSamples = 1;
         long prevSamples;

         if (mProgressData.Count == 0)
         {
            prevSamples = 0;
         }
         else
         {
            prevSamples = mProgressData[ mProgressData.Count-1].samples;
         }
         // Warm-up passes count 1 sample, normal passes 16: warm-up, then two passes gives 1, 17,
         // 33.
         int samplesPerPass;
         if (pWarmUp)
         {
            samplesPerPass = cWarmUpSamples;
         }
         else
         {
            samplesPerPass = cSamplesPerPass;
         }
         mProgressData.Add( new RenderProgressRecord( mStopWatch.ElapsedMilliseconds,
                                                      prevSamples + samplesPerPass,
                                                      pVariance));

         if (pFrameFinished)
         {
            HandleFrameFinished(pAborted);
         }
      }

      /// <summary>
      /// Writes a line "varianceThreshold;value" first, then one "time;samples;variance" line per
      /// record, matching ReadProgressData.
      /// </summary>
      public void DumpProgressData( String pFileName, float pVarianceThreshold)
      {
         List<string> lines = new List<string>();
         lines.Add( "varianceThreshold;" + pVarianceThreshold.ToString());

         foreach (RenderProgressRecord rec in mProgressData)
         {
            long samples = rec.samples;
            long time    = rec.time;
            float variance = rec.variance;
            System.String ssVariance = variance.ToString();
            lines.Add(   time.ToString() + ";"
                       + samples.ToString() + ";"
                       + ssVariance);
         }

         // Numbers are written with the current culture; reading them back on a machine with
         // another decimal separator can parse differently.
         System.IO.File.WriteAllLines( pFileName, lines);
      }

      public static RenderProgressData ReadProgressData( String pFileName)
      {
         String[] lines = System.IO.File.ReadAllLines(pFileName);
         RenderProgressData data = new RenderProgressData();
         data.mRecords = new List<RenderProgressRecord>();

         foreach (String lin in lines)
         {
            System.String[] parts = lin.Split(';');
            // Any line not starting with varianceThreshold must have three fields, or indexing and
            // parsing throw.
            if (parts[0] == "varianceThreshold")
            {
               data.varianceThreshold = System.Single.Parse( parts[1]);
            }
            else
            {
               RenderProgressRecord rec = new RenderProgressRecord();
               rec.time     = long.Parse(  parts[0]);
               rec.samples  = long.Parse(  parts[1]);
               rec.variance = float.Parse( parts[2]);
               data.mRecords.Add( rec);
            }
         }
         return data;
      }

      public static String GetDesktopDir()
      {
         return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
      }
      
      /// <summary>
      /// Aborted frames are not logged.
      /// </summary>
      void HandleFrameFinished( [MarshalAs(UnmanagedType.U1)] bool pAborted)
      {
         if (pAborted)
         {
            return;
         }

         long finalTime = mStopWatch.ElapsedMilliseconds;
         double meanSamplesPerPixel = 0.0;

         //first we search for the time and the samples for about half of the time needed for this frame...
         long halfTime = finalTime / 2;
         // If no record reaches half the time, the mean stays 0.
         foreach (RenderProgressRecord rec in mProgressData)
         {
            if (rec.time >= halfTime && rec.time > 0)
            {
               //... and estimate the measured average samples per pixel
               meanSamplesPerPixel = (double)rec.samples * finalTime / rec.time;
               break;
            }
         }

         String message = "*** finished frame ***********************************************\n";

         message += "file:" + mPlugin.Document.DocumentName + '\n';
         message += "variance threshold: " + mRenderer.GetRenderSettings().VarianceThreshold + '\n';
         message += "total: " + finalTime + '\n';
         message += "average samples per pixel: " + meanSamplesPerPixel + '\n';
         // The message ends with a newline, so the next entry starts on its own line.
         System.IO.File.AppendAllText(
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\ospray.log",
            message);
      }


      private void AppendToLog( String pMessage)
      {
         System.IO.File.AppendAllText(
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\ospray.log",
            pMessage);
      }

      String toString(float pValue)
      {
         return pValue.ToString();
      }
      

      PluginMain mPlugin;
      Renderer   mRenderer;
      System.Diagnostics.Stopwatch mStopWatch;
      System.Collections.Generic.List <RenderProgressRecord>  mProgressData;
   }
}
