/*
 * Runs the OSPRay plug-in's renderer, settings and actions end to end against its render process.
 * xUnit creates a new instance of this class for each test and disposes it afterwards. The
 * constructor initializes a PluginMain from its own assembly folder, opens a new planning and
 * fetches the OSPRay renderer; Dispose finalizes the plug-in and restores Engine output. Rendering
 * tests build a cube scene, hand the renderer a Recorder, and read back the callbacks and the
 * image. Other tests cover settings JSON, property states, tone mapping, TimeLock, MeshOptimizer,
 * the logger, and actions that are run by their registered names.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using BriteMex;
using PelvitorEngine;
using pelvitor.ospray;
using pelvitor.plugin;
using Xunit;
using OSPRayRenderer = pelvitor.ospray.Renderer;

namespace Pelvitor.Tests
{
  /// <summary>
  /// The OSPRay plug-in's jobs, run as the start runs them; the render process is its stand-in.
  /// </summary>
  public unsafe class OSPRayTests : IDisposable
  {
    /// <summary>
    /// Prefix of the plug-in's registered action names; Run adds the action name to it.
    /// </summary>
    private const string Key = "pelvitor::brametra::ospray::";
    private readonly InternalActionManager mActions = new InternalActionManager(null);
    private readonly PluginMain mPlugin = new PluginMain();
    private readonly StringWriter mOutput = new StringWriter();
    private readonly string mDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
    private readonly OSPRayRenderer mRenderer;

    public OSPRayTests()
    {
      // Engine output is collected so that a failed StartRendering can show it as the assertion
      // message.
      Engine.Output = mOutput.WriteLine;
      mPlugin.Internal_Initialize(new ModuleProvider(mPlugin, mActions, new InternalUndoManager(), new InternalPluginUtils(null)));
      // CodeBase is a URI, so it goes through Uri.LocalPath to give a folder path the plug-in can
      // initialize from.
      Assert.True(mPlugin.PelvitorInitialize(Path.GetDirectoryName(new Uri(typeof(PluginMain).Assembly.CodeBase).LocalPath)));
      mPlugin.Document.NewPlanning();
      mRenderer = Assert.IsType<OSPRayRenderer>(mPlugin.Renderers.GetRenderer("OSPRay"));
    }

    public void Dispose()
    {
      mPlugin.PelvitorFinalize();
      mPlugin.Internal_CleanUp();
      Engine.Output = Console.WriteLine;
    }

    private void Run(string pAction)
    {
      // Looks up the registered action by its full key and calls PelvitorAction on the plug-in
      // that owns it, with an empty argument.
      mActions.getRegisteredActions()[Key + pAction].Plugin.PelvitorAction(Key + pAction, "");
    }

    /// <summary>A cube of 2 around the origin (the default camera looks at it) and a light.</summary>
    private void CreateScene()
    {
      // Corner i takes its coordinates from its bits: bit 0 gives x = -1 or 1, bit 1 gives y =
      // (i&2)-1, and bit 2 gives z = (i&4)/2-1. For example, i = 6 gives (-1, 1, 1).
      var corners = Enumerable.Range(0, 8).Select(i => new GeVec3d((i & 1) * 2 - 1, (i & 2) - 1, (i & 4) / 2 - 1)).ToArray();
      // Twelve triangles, two for each of the six faces, 36 indices in all.
      int[] faces = { 0, 1, 3, 0, 3, 2, 4, 6, 7, 4, 7, 5, 0, 4, 5, 0, 5, 1, 2, 3, 7, 2, 7, 6, 0, 2, 6, 0, 6, 4, 1, 5, 7, 1, 7, 3 };
      new DbMesh(mPlugin.Document.ModelSpace).SetMesh(corners, faces);
      new DbLight(mPlugin.Document.ModelSpace, BriteMex.LightType.Point);
    }

    /// <summary>
    /// Keeps the latest framebuffer and the order of callback calls. Calls is locked because a test
    /// reads it while rendering runs on another thread.
    /// </summary>
    private class Recorder : IRenderCallback
    {
      public readonly List<string> Calls = new List<string>();
      public byte[] Image;
      public int Width, Height;
      public void SetFramebuffer(byte[] pBuffer, int pWidth, int pHeight, PixelFormat pFormat) { Image = pBuffer; Width = pWidth; Height = pHeight; }
      public void UpdateFrame() { lock (Calls) Calls.Add("frame"); }
      public void FinishedRendering(bool pError) { lock (Calls) Calls.Add("finished " + pError); }
      public void StartRenderTask(int pNumSteps, int pTask, int pTaskCount) { lock (Calls) Calls.Add("task"); }
      public void UpdateTaskProgress(int pStep) { }
      public bool RequestRestart() { return true; }
    }

    [Fact]
    public void RendererRendersTheExportedSceneAndHandsTheImageToItsCallback()
    {
      CreateScene();
      var recorder = new Recorder();
      mRenderer.Callback = recorder;
      mRenderer.StoppingCondition = QualityStoppingCondition.Preview;
      // StartRendering returns only after rendering ends, so the callbacks can be checked right
      // away. With Preview's limit of 20 samples, the render process's passes reach 1, 17 and then
      // 33 samples, so it finishes after three passes.
      Assert.True(mRenderer.StartRendering(40, 30, false), mOutput.ToString());

      Assert.Equal("finished False", recorder.Calls.Last());
      Assert.Contains("frame", recorder.Calls);
      Assert.Equal(40, recorder.Width);
      Assert.Equal(30, recorder.Height);
      // The image holds RGBA floats, four per pixel, copied out of the byte buffer.
      float[] pixels = new float[40 * 30 * 4];
      Buffer.BlockCopy(recorder.Image, 0, pixels, 0, recorder.Image.Length);
      // An empty background alone would give at most two distinct values, so more than two means
      // the cube was drawn.
      Assert.True(pixels.Distinct().Count() > 2, "the cube shows in the image");
      // Once rendering has returned, the plug-in no longer holds a render process.
      Assert.Null(mPlugin.GetOSPRayProcess());
    }

    [Fact]
    public void RunningRenderingPausesContinuesAndFinishesOnRequest()
    {
      CreateScene();
      var recorder = new Recorder();
      mRenderer.Callback = recorder;
      // Unlimited does not stop on its own, so StartRendering runs on its own thread and the test
      // ends it with FinishRendering.
      mRenderer.StoppingCondition = QualityStoppingCondition.Unlimited;
      bool result = true;
      var thread = new Thread(() => result = mRenderer.StartRendering(40, 30, false));
      thread.Start();
      // Waits up to 30 seconds for the first render task to start before pausing.
      Assert.True(SpinWait.SpinUntil(() => { lock (recorder.Calls) return recorder.Calls.Contains("task"); }, 30000));
      mRenderer.PauseRendering();
      mRenderer.ContinueRendering();
      Thread.Sleep(200);
      mRenderer.FinishRendering();

      Assert.True(thread.Join(30000), "the aborted rendering returns");
      // A rendering ended on request returns false, yet its last callback is FinishedRendering
      // without error.
      Assert.False(result);
      Assert.Equal("finished False", recorder.Calls.Last());
      Assert.Null(mPlugin.GetOSPRayProcess());
    }

    [Fact]
    public void SettingsAreWrittenAsJsonAndReadBackAfterAReset()
    {
      var values = new Dictionary<string, PropertyValue>
      {
        { "ospray:Basic:StoppingCondition", new ChoicePropertyValue("Custom") },
        { "ospray:CustomVarianceThreshold", new DoublePropertyValue(0.75) },
        { "ospray:Output:HDR", new BoolPropertyValue(true) },
        { "ospray:Output:Transparent", new BoolPropertyValue(true) },
        { "ospray:Basic:RayDepth", new IntPropertyValue(4) },
        { "ospray:Basic:PixelFilter", new ChoicePropertyValue("Gaussian") },
        { "ospray:Basic:LightSamplesInFractions", new ChoicePropertyValue("ls25p") },
        { "ospray:TM:Method", new ChoicePropertyValue("tmReinhard") },
        { "ospray:TM:ReinhardContrast", new DoublePropertyValue(30) },
        { "ospray:Special:LinesEnabled", new BoolPropertyValue(true) },
        { "ospray:Special:LinesWidthFactor", new DoublePropertyValue(3) },
        { "ospray:Special:LinesFixedColor", new ColorPropertyValue(System.Drawing.Color.Red) },
      };
      foreach (var value in values)
        mRenderer.SetPropertyValue(value.Key, value.Value);
      string json = mRenderer.WriteSettings();
      var written = (Dictionary<string, object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(json);
      // The JSON holds 24 entries, more than the 12 set here, so settings left at their defaults
      // are written too.
      Assert.Equal(24, written.Count);
      Assert.Equal("ls25p", written["ospray:Basic:LightSamplesInFractions"]);
      Assert.Equal(30.0, Convert.ToDouble(written["ospray:TM:ReinhardContrast"]), 6);

      mRenderer.ResetSettings();
      // Reset changes the written settings, so the round trip below shows that ReadSettings
      // restores them.
      Assert.NotEqual(json, mRenderer.WriteSettings());
      mRenderer.ReadSettings(json);
      Assert.Equal(json, mRenderer.WriteSettings());
      Assert.False(mRenderer.TMEnabled);
      // The choice ls25p reads back as 25 light samples.
      Assert.Equal(25, mRenderer.LightSamples);

      // unknown keys and values of the wrong kind are skipped
      mRenderer.ReadSettings("{\"ospray:Basic:RayDepth\":\"deep\",\"ospray:Output:HDR\":1,\"no:such\":true}");
      Assert.Equal(json, mRenderer.WriteSettings());
    }

    [Fact]
    public void StoppingConditionToneMappingAndLinesDecideWhichSettingsApply()
    {
      Assert.Equal((PropertyState)0, mRenderer.GetPropertyState("ospray:Basic:RayDepth") & PropertyState.ReadOnly);
      mRenderer.StoppingCondition = QualityStoppingCondition.Preview;
      Assert.Equal(20, mRenderer.GetRenderSettings().MaxSamples);
      // Under Preview the custom variance threshold is disabled; under Custom it is enabled.
      Assert.Equal((PropertyState)0, mRenderer.GetPropertyState("ospray:CustomVarianceThreshold") & PropertyState.Enabled);
      mRenderer.StoppingCondition = QualityStoppingCondition.Custom;
      // After Preview, Custom starts at 5.0; after High, whose variance threshold is 1.0, it
      // starts at 1.0.
      Assert.Equal(5.0, mRenderer.CustomVarianceThreshold);
      Assert.Equal(PropertyState.Enabled, mRenderer.GetPropertyState("ospray:CustomVarianceThreshold") & PropertyState.Enabled);
      mRenderer.StoppingCondition = QualityStoppingCondition.High;
      Assert.Equal(1.0, mRenderer.GetRenderSettings().VarianceThreshold);
      // High sets no sample limit (0), so the stop is decided by the variance threshold alone.
      Assert.Equal(0, mRenderer.GetRenderSettings().MaxSamples);
      mRenderer.StoppingCondition = QualityStoppingCondition.Custom;
      Assert.Equal(1.0, mRenderer.CustomVarianceThreshold);

      mRenderer.TMType = ToneMappingOperator.tmDrago;
      Assert.Equal((PropertyState)0, mRenderer.GetPropertyState("ospray:TM:FilmicExposure") & PropertyState.Enabled);
      Assert.Equal(PropertyState.Enabled, mRenderer.GetPropertyState("ospray:TM:DragoExposure") & PropertyState.Enabled);
      mRenderer.TMEnabled = false;
      Assert.Equal(PropertyState.Enabled, mRenderer.GetPropertyState("ospray:TM:FilmicExposure") & PropertyState.Enabled);

      mRenderer.PolylineRenderingEnabled = true;
      Assert.Equal(PropertyState.Enabled, mRenderer.GetPropertyState("ospray:Special:LinesWidthFactor") & PropertyState.Enabled);
      Assert.Equal((PropertyState)0, mRenderer.GetPropertyState("ospray:Special:LinesFixedColor") & PropertyState.Enabled);

      mRenderer.SetPropertyValue("ospray:Basic:LightSamples", new IntPropertyValue(30));
      // Setting the sample count directly clears the fractions choice, whose value then reads as
      // null.
      Assert.Null(mRenderer.GetPropertyValue("ospray:Basic:LightSamplesInFractions"));
    }

    [Fact]
    public void ToneMappingChoicesRebuildTheImageFromTheRenderedBuffer()
    {
      CreateScene();
      var recorder = new Recorder();
      mRenderer.Callback = recorder;
      mRenderer.StoppingCondition = QualityStoppingCondition.Preview;
      // Denoising is switched off so that the images come straight from the rendered buffer.
      mRenderer.DenoisingEnabled = false;
      Assert.True(mRenderer.StartRendering(16, 12, false));
      // Reads the latest image on each call, because each setting change below hands the callback
      // a new image built from the same rendered buffer.
      Func<float[]> image = () => { var f = new float[recorder.Image.Length / 4]; Buffer.BlockCopy(recorder.Image, 0, f, 0, recorder.Image.Length); return f; };

      mRenderer.TransparentBackground = true;
      mRenderer.TMEnabled = false;
      float[] raw = image();
      var mapped = new List<float[]>();
      mRenderer.TMEnabled = true;
      foreach (ToneMappingOperator op in new[] { ToneMappingOperator.tmAces, ToneMappingOperator.tmDrago, ToneMappingOperator.tmReinhard, ToneMappingOperator.tmFilmic })
      {
        mRenderer.TMType = op;
        float[] pixels = image();
        // Every operator keeps values between 0 and 1, leaves alpha as it was, and gives an image
        // that differs from the raw one and from every earlier operator's image.
        Assert.All(pixels, v => Assert.InRange(v, 0f, 1f));
        Assert.Equal(raw.Where((v, i) => i % 4 == 3), pixels.Where((v, i) => i % 4 == 3));
        Assert.DoesNotContain(mapped.Prepend(raw), m => m.SequenceEqual(pixels));
        mapped.Add(pixels);
      }
      mRenderer.TMFilmicExposure = 2;
      // Filmic is the last operator set, so raising its exposure to 2 must raise the sum of the
      // image.
      Assert.True(image().Sum() > mapped.Last().Sum(), "more exposure is brighter");

      mRenderer.TransparentBackground = false;
      // An opaque background sets every alpha to 1, while the raw image had pixels with alpha
      // below 1.
      Assert.All(image().Where((v, i) => i % 4 == 3), a => Assert.Equal(1f, a));
      Assert.Contains(raw.Where((v, i) => i % 4 == 3), a => a < 1f);
    }

    [Fact]
    public void TimeLockClearsItselfAndALaterLockRestartsTheTime()
    {
      var timeLock = new TimeLock();
      timeLock.Lock(0);
      // A lock of 0 ms does not lock at all.
      Assert.False(timeLock.Locked);
      timeLock.Lock(100);
      timeLock.Lock(600);
      Thread.Sleep(300);
      // At 300 ms the first lock's 100 ms would have run out; it is still locked, so the 600 ms
      // lock restarted the time.
      Assert.True(timeLock.Locked, "the first lock's timer no longer clears it");
      Assert.True(SpinWait.SpinUntil(() => !timeLock.Locked, 3000));
    }

    [Fact]
    public void MeshOptimizerDropsDuplicateTrianglesAndSharesEqualVertices()
    {
      var a = new GeVec3f(0, 0, 0); var b = new GeVec3f(1, 0, 0); var c = new GeVec3f(1, 1, 0); var d = new GeVec3f(0, 1, 0);
      // Twelve vertices make four triangles: abc, acd, cba and abc. Only abc and acd remain, so
      // both the repeat of abc and cba, the same corners in reverse order, count as duplicates.
      var mesh = new MeshOptimizer.Mesh { Vertices = new[] { a, b, c, a, c, d, c, b, a, a, b, c } };
      MeshOptimizer.IndexedMesh indexed = new MeshOptimizer().GetOptimizedMesh(mesh);

      Assert.Equal(4, indexed.Vertices.Length);
      // The input has no normals, so none are produced.
      Assert.Null(indexed.Normals);
      var triangles = indexed.Indices.Select(i => indexed.Vertices[i]).Select(v => v.x + "," + v.y).ToArray();
      Assert.Equal(new[] { "0,0", "1,0", "1,1", "0,0", "1,1", "0,1" }, triangles);

      // A triangle whose corners are all the same point gives null, just as a null mesh does.
      Assert.Null(new MeshOptimizer().GetOptimizedMesh(new MeshOptimizer.Mesh { Vertices = new[] { a, a, a } }));
      Assert.Null(new MeshOptimizer().GetOptimizedMesh(null));
    }

    [Fact]
    public void StartRenderingShowsTheImagesInTheSelectedViewUntilStopped()
    {
      CreateScene();
      mPlugin.Viewer.SelectedView.SetSize(24, 18);
      mRenderer.StoppingCondition = QualityStoppingCondition.Preview;
      Run("StartRendering");
      Assert.Same(RenderInView.GetInstance(), mRenderer.Callback);
      // Waits until the render process is gone and the view has received an image.
      Assert.True(SpinWait.SpinUntil(() => mPlugin.GetOSPRayProcess() == null && RenderInView.GetInstance().GetLatestImageData() != null, 30000));
      // Callbacks posted to the plug-in's synchronization context run only when processed, so they
      // are run here before stopping.
      InternalPluginUtils.SynchronizationContext.ProcessCallbacks();
      Run("StopRendering");

      // Four values per pixel for the 24 by 18 view.
      Assert.Equal(24 * 18 * 4, RenderInView.GetInstance().GetLatestImageData().Length);
      EngineObject overlay = Assert.Single(Engine.All("overlay"), o => o.Type == "OverlayImage2d");
      Assert.Equal("24", overlay.Get("ImageWidth"));
      // StopRendering removes the view's callback from the renderer.
      Assert.Null(mRenderer.Callback);
    }

    [Fact]
    public void ReferenceImageJobsAreExportedPerCameraQualityAndVariant()
    {
      // The jobs are named after the saved planning, osprayref, and written to its folder, so the
      // planning is saved there first.
      string folder = Path.Combine(mDesktop, "dwg");
      Directory.CreateDirectory(folder);
      CreateScene();
      mPlugin.Document.Cameras.CreateCamera();
      Assert.True(mPlugin.Document.SavePlanning(Path.Combine(folder, "osprayref.dwg"), DocumentFileFormat.AutoCad2018, false));
      try
      {
        Run("ExportReferenceImageJobs");
        string[] jobs = Directory.GetFiles(folder, "osprayref_*.rjob");
        Assert.Equal(12, jobs.Length);
        using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(folder, "osprayref_Camera 1_principled_hdri_720p_High.rjob")))
        {
          var job = (Dictionary<string, object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(
            new StreamReader(zip.GetEntry("job.json").Open()).ReadToEnd());
          // The 720p job has a width of 1280.
          Assert.Equal(1280, job["Width"]);
          Assert.Equal("Camera 1", ((Dictionary<string, object>)Assert.Single((object[])job["Cameras"]))["Name"]);
          var mesh = (Dictionary<string, object>)Assert.Single((object[])job["Meshes"]);
          Assert.NotNull(zip.GetEntry((string)mesh["Data"]));
          Assert.Single((Dictionary<string, object>)job["Materials"]);
          Assert.Equal(2, ((Dictionary<string, object>)job["Lights"]).Count);
          Assert.Contains("\"ospray:Special:AdvancedReflections\":true", (string)job["Settings"]);
          // The High job carries a variance threshold of 1.0, as High sets for the renderer.
          Assert.Equal(1.0, Convert.ToDouble(((Dictionary<string, object>)job["RenderSettings"])["VarianceThreshold"]));
        }
      }
      finally
      {
        // The pattern also matches osprayref.dwg, so the saved planning is removed as well.
        foreach (string file in Directory.GetFiles(folder, "osprayref*"))
          File.Delete(file);
      }
    }

    [Fact]
    public void EvalRenderDataPrintsAverageAndMedianRatioPerVarianceThreshold()
    {
      string folder = Path.Combine(mDesktop, "ospray", "progress_data");
      Directory.CreateDirectory(folder);
      // first frame = 5th minus 4th record time, ratio = last time / first frame: 1, 2, 4, 9
      var files = new Dictionary<string, string>
      {
        { "r1", "2;0;0;0;0;10" }, { "r2", "2;0;0;0;0;10;20" }, { "r4", "2;0;0;0;0;10;40" }, { "r9", "2;0;0;0;0;10;90" },
        { "short", "1;0;0;0;10" },
      };
      foreach (var file in files)
      {
        // The first value is the variance threshold and the rest are record times; each time is
        // written with 16 samples and a variance of 0.5. For r2 the first frame is 10 - 0 = 10 and
        // the last time is 20, which gives a ratio of 2.
        string[] values = file.Value.Split(';');
        File.WriteAllLines(Path.Combine(folder, "osprayeval_" + file.Key + ".progress.csv"),
          new[] { "varianceThreshold;" + values[0] }.Concat(values.Skip(1).Select(t => t + ";16;0.5")));
      }
      TextWriter console = Console.Out;
      var output = new StringWriter();
      try
      {
        // EvalRenderData prints to the console, so the console is captured here and restored in
        // finally.
        Console.SetOut(output);
        Run("EvalRenderData");
      }
      finally
      {
        Console.SetOut(console);
        foreach (string file in Directory.GetFiles(folder, "osprayeval_*"))
          File.Delete(file);
      }
      // Ratios 1, 2, 4 and 9 average 16 / 4 = 4 and have the median (2 + 4) / 2 = 3; the short
      // file, with only four records, adds no line.
      Assert.Equal(new[] { "average ratio for 2: 4", "median: 3" }, output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
    }

    [Fact]
    public void LoggerCountsWarmUpAndPassSamplesAndItsProgressFileReadsBack()
    {
      var logger = new OSPRayLogger(mPlugin);
      // A warm-up pass counts 1 sample and each later pass 16, so the records reach 1, 17 and 33
      // samples, each with the variance of its pass.
      logger.HandlePassStarting(true, true);
      logger.HandlePassFinished(true, false, false, 8f);
      logger.HandlePassStarting(false, false);
      logger.HandlePassFinished(false, false, false, 4f);
      logger.HandlePassStarting(false, false);
      logger.HandlePassFinished(false, false, false, 2.5f);
      string file = Path.GetTempFileName();
      // The threshold 1.5 is written into the file and comes back as varianceThreshold.
      logger.DumpProgressData(file, 1.5f);

      RenderProgressData data = OSPRayLogger.ReadProgressData(file);
      Assert.Equal(1.5f, data.varianceThreshold);
      Assert.Equal(new long[] { 1, 17, 33 }, data.mRecords.Select(r => r.samples));
      Assert.Equal(new[] { 8f, 4f, 2.5f }, data.mRecords.Select(r => r.variance));
      Assert.True(data.mRecords[2].time >= data.mRecords[0].time);
    }
  }
}
