/*
 * Runs the sample plug-in's actions and its DrawGrid tool against a real action manager and module
 * provider, and checks the results in the captured output, the model space and the files written
 * to the desktop. The constructor points Engine.Output at a StringWriter, initialises the plug-in
 * and opens an empty planning. Run finds an action by its full key and dispatches it through the
 * plug-in that registered it. Dispose finalises the plug-in and restores the static Engine.Output
 * and MessageBox.CustomMessageBox hooks, which every test shares.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using BriteMex;
using PelvitorEngine;
using pelvitor.plugin;
using Xunit;

namespace Pelvitor.Tests
{
  /// <summary>
  /// The sample plug-in's jobs, run as the start runs them: initialised with the host's module
  /// provider, its actions called by key, its tool driven through the host's tool template.
  /// </summary>
  public unsafe class SamplePluginTests : IDisposable
  {
    /// <summary>
    /// Registered keys are this prefix plus the action name, so Run("Load") looks up
    /// "brametra::SamplePlugin::Load".
    /// </summary>
    private const string Key = "brametra::SamplePlugin::";
    /// <summary>
    /// The plug-in registers its actions and tools here during initialisation; Run and the DrawGrid
    /// test read them back from it.
    /// </summary>
    private readonly InternalActionManager mActions = new InternalActionManager(null);
    private readonly SamplePlugin.SamplePlugin mPlugin = new SamplePlugin.SamplePlugin();
    /// <summary>
    /// Receives every line sent to Engine.Output, so message-box texts can be asserted with
    /// Contains.
    /// </summary>
    private readonly StringWriter mOutput = new StringWriter();
    /// <summary>
    /// Saves and exports land in this folder, and the tests read their files from it.
    /// </summary>
    private readonly string mDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

    public SamplePluginTests()
    {
      // Creates the folder where the environment has none yet, and does nothing if it already
      // exists.
      Directory.CreateDirectory(mDesktop);
      // Redirected before initialisation, so output produced while the plug-in starts is captured
      // too.
      Engine.Output = mOutput.WriteLine;
      // The provider is handed over first; PelvitorInitialize then gets the folder that holds the
      // plug-in assembly.
      mPlugin.Internal_Initialize(new ModuleProvider(mPlugin, mActions, new InternalUndoManager(), new InternalPluginUtils(null)));
      Assert.True(mPlugin.PelvitorInitialize(Path.GetDirectoryName(typeof(SamplePlugin.SamplePlugin).Assembly.Location)));
      mPlugin.Document.NewPlanning();
    }

    /// <summary>
    /// Undoes the constructor's global changes so that later tests do not write into this
    /// instance's writer or message box.
    /// </summary>
    public void Dispose()
    {
      mPlugin.PelvitorFinalize();
      mPlugin.Internal_CleanUp();
      MessageBox.CustomMessageBox = null;
      Engine.Output = Console.WriteLine;
    }

    private void Run(string pAction, string pArguments = "")
    {
      // An action that was never registered makes the dictionary lookup throw, which fails the
      // test.
      mActions.getRegisteredActions()[Key + pAction].Plugin.PelvitorAction(Key + pAction, pArguments);
    }

    private static int ObjectsIn(string pFile)
    {
      // A line starting with "@" counts as one object in an exported file; a file with three such
      // lines gives 3.
      return File.ReadAllLines(pFile).Count(l => l.StartsWith("@"));
    }

    [Fact]
    public void SaveAndLoadRoundTripThePlanningThroughTheCustomMessageBox()
    {
      string file = Path.Combine(mDesktop, "test.dwg");
      // With no saved file present, the first Load has to report the error message box.
      File.Delete(file);
      Run("Load");
      Assert.Contains("[message box, Error] CustomMessageBox: Failed to load", mOutput.ToString());

      Run("DiceTable");
      int count = mPlugin.Document.ModelSpace.GetEntities().Count;
      Run("Save");
      // Clears the model space, so the count compared after Load can only come from the loaded
      // file.
      mPlugin.Document.NewPlanning();
      Run("Load");

      Assert.Contains("CustomMessageBox: Successfully saved", mOutput.ToString());
      Assert.Contains("CustomMessageBox: Successfully loaded", mOutput.ToString());
      Assert.Equal(count, mPlugin.Document.ModelSpace.GetEntities().Count);
    }

    [Fact]
    public void FormatExportsWriteTheWholeDocumentThenTheSelection()
    {
      Run("DiceTable");
      // With one entity selected, the selection export must hold at least one object but fewer
      // than the whole-document export.
      mPlugin.Document.SetSelection(mPlugin.Document.ModelSpace.GetEntities().Take(1));
      foreach (string format in new[] { "3ds", "Dae", "Fbx", "Skp" })
      {
        // Each export writes two files: Fbx, for example, gives ExportFbxAll.fbx and
        // ExportFbxSel.fbx.
        Run("Export" + format);
        string extension = "." + format.ToLowerInvariant();
        int all = ObjectsIn(Path.Combine(mDesktop, "Export" + format + "All" + extension));
        int selected = ObjectsIn(Path.Combine(mDesktop, "Export" + format + "Sel" + extension));
        Assert.True(selected >= 1 && selected < all, format + ": " + selected + " of " + all);
      }
    }

    [Fact]
    public void ExportDwgAndPecWriteTheirFiles()
    {
      Run("CreateRoom");
      // Deleting the archive first means a non-zero length proves that ExportPec wrote it during
      // this test.
      File.Delete(Path.Combine(mDesktop, "test.zip"));
      Run("ExportDwg");
      Run("ExportPec");
      Assert.True(ObjectsIn(Path.Combine(mDesktop, "test.dwg")) > 0);
      Assert.True(new FileInfo(Path.Combine(mDesktop, "test.zip")).Length > 0);
    }

    [Fact]
    public void UserArticleFromTheSelectionIsPricedAndItsCustomDataShows()
    {
      Run("CustomDataAccess");
      // With nothing selected, the action only shows this hint.
      Assert.Contains("CustomMessageBox: Please select an Article created by this Plugin", mOutput.ToString());

      new DbPolyline(mPlugin.Document.ModelSpace);
      mPlugin.Document.SetSelection(mPlugin.Document.ModelSpace.GetEntities());
      Run("CreateUserArticle", "selection");
      mPlugin.Document.SetSelection(mPlugin.Document.ModelSpace.GetEntities());
      Run("CustomDataAccess");
      Assert.Contains("[message box, Information] CustomMessageBox: Default content", mOutput.ToString());

      // PelvitorArticles is a non-public instance field of BriteMex.Plugin, so it is read by
      // reflection.
      var articles = (IArticleManager)typeof(BriteMex.Plugin).GetField("PelvitorArticles", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(mPlugin);
      IBasket basket = articles.GenerateBasket(BasketGenerationFlags.NoFlags, new ReadOnlyCollection<string>(new string[0]));
      // The basket must hold exactly one item, the user article, priced at 300.
      var article = (IBasketArticleItem)Assert.Single(basket.RootFolder.Children);
      Assert.Equal(300m, article.Calculation.SalesPrice.Single.Value);

      // a picked file that is no planning inserts nothing, so LoadEntities skips it
      string text = Path.Combine(mDesktop, "notes.txt");
      File.WriteAllText(text, "no planning");
      Assert.Empty(mPlugin.Document.InsertPlanning(text, false));
    }

    [Fact]
    public void DiceTableBuildsTableDieAndCup()
    {
      Run("DiceTable");
      var entities = mPlugin.Document.ModelSpace.GetEntities();
      // The test expects exactly one block reference and exactly two solids.
      Assert.Single(entities.OfType<DbBlockReference>());
      Assert.Equal(2, entities.OfType<DbSolid>().Count());
    }

    [Fact]
    public void CreateRoomSetsTheNamedPropertiesOfItsElements()
    {
      Run("CreateRoom");
      // First throws if CreateRoom made no door; the handle maps the engine object back to a
      // DbEntity that has properties.
      EngineObject door = Engine.Entities(Engine.ModelSpace).First(o => o.Type == "Room.Door");
      IProperty leaf = DbEntity.FromHandle(door.Handle).GetPropertyProvider().GetProperty("pelvitor_room::door::LeafType_0");
      Assert.Equal("2", leaf.Value.ValueAsString);
      Assert.Contains("Panel Prop: pelvitor_room::glasspanel::RowCount", mOutput.ToString());
    }

    [Fact]
    public void AddCustomPropertyGivesTheFirstSelectedEntityTheLogo()
    {
      var first = new DbPolyline(mPlugin.Document.ModelSpace);
      new DbPolyline(mPlugin.Document.ModelSpace);
      mPlugin.Document.SetSelection(mPlugin.Document.ModelSpace.GetEntities());
      Run("AddCustomProperty");
      Assert.Contains(first.GetPropertyProvider().GetProperties(), p => p.Key == "Product image" && p.Type == PropertyType.Image);
    }

    [Fact]
    public void DrawGridToolMakesAGridEntityWithEditableRows()
    {
      ITool tool = mActions.getRegisteredTools()[Key + "DrawGrid"].Instance;
      var template = new PluginToolTemplate();
      // In the first pass a single finished point adds exactly one overlay object, and Abort must
      // erase it.
      Assert.True(tool.Start("", template));
      var before = Engine.All("overlay");
      template.SetPoint(new GeVec3d(0, 0, 0));
      tool.FinishPoint();
      EngineObject outline = Assert.Single(Engine.All("overlay").Except(before));
      tool.Abort();
      Assert.True(outline.Erased);

      Assert.True(tool.Start("", template));
      // Second pass: the corners (0,0,0) and (10,5,0) each go through StartPoint, PointUpdated and
      // FinishPoint, after which the template reports Finished.
      foreach (var point in new[] { new GeVec3d(0, 0, 0), new GeVec3d(10, 5, 0) })
      {
        template.SetPoint(point);
        tool.StartPoint();
        tool.PointUpdated();
        tool.FinishPoint();
      }
      Assert.True(template.Finished);

      DbEntity grid = Assert.Single(mPlugin.Document.ModelSpace.GetEntities("brametra::SamplePlugin::Grid"));
      IProperty rows = grid.GetPropertyProvider().GetProperty("brametra::SamplePlugin::Grid::Rows");
      // A new grid starts with 10 rows.
      Assert.Equal("10", rows.Value.ValueAsString);
      Assert.True(rows.SetValue(new IntPropertyValue(4), false));
      Assert.Equal("4", grid.GetPropertyProvider().GetProperty("brametra::SamplePlugin::Grid::Rows").Value.ValueAsString);

      // Drawn as points and back as lines, with the rows changed between, the grid keeps its size.
      IPropertyProvider provider = grid.GetPropertyProvider();
      Assert.True(provider.GetProperty("brametra::SamplePlugin::Grid::Style").SetValue(new ChoicePropertyValue("Points"), false));
      Assert.True(provider.GetProperty("brametra::SamplePlugin::Grid::Rows").SetValue(new IntPropertyValue(5), false));
      Assert.True(provider.GetProperty("brametra::SamplePlugin::Grid::Style").SetValue(new ChoicePropertyValue("Lines"), false));
      GeBoundingBox3d bounds = grid.GetBoundingBox(GeMatrix.Identity);
      // The span is taken from the corners 10 − 0 by 5 − 0 and compared to 6 decimal places.
      Assert.Equal(10, bounds.Max.x - bounds.Min.x, 6);
      Assert.Equal(5, bounds.Max.y - bounds.Min.y, 6);
    }
  }
}
