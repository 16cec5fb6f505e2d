/*
 * Provides the add-in entry point, which the host drives through overridden methods. PelvitorInitialize
 * registers every action key and a drawing tool and installs the custom message box. PelvitorAction
 * then routes each incoming key to a private handler. PelvitorSetWindowContent fills the scene explorer
 * window that ShowWindow opens. Document, Geometry, Windows, PelvitorArticles and PelvitorApp come from the
 * base Plugin class. Most load, save and export handlers use fixed file names on the desktop, and
 * the format exports write twice: once for the whole document and once for the current selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using BriteMex;
using System.Windows.Forms;
using System.Linq;
using BriteMex.Room;
using MessageBox = BriteMex.MessageBox;

namespace SamplePlugin
{
    public class SamplePlugin : BriteMex.Plugin
    {
        /// <summary>
        /// The same name must be passed to ShowWindow and matched in PelvitorSetWindowContent for the
        /// scene explorer to get its content.
        /// </summary>
        const string SceneExplorerWindowName = "SceneExplorer";


        public override string PelvitorGetGlobalIdentifier()
        {
            return "11731D3B4E72A1B7BC51715212831A3E";
        }

        public override string PelvitorGetName()
        {
            return "SamplePlugin";
        }

        public override string PelvitorGetVendor()
        {
            return "Sample Company";
        }

        public override string PelvitorGetDescription()
        {
            return "This is a sample plugin.";
        }

        public override string PelvitorGetVersion()
        {
            return "1.1.0";
        }

        /// <summary>
        /// Each key registered here must also appear, spelled exactly the same, in the PelvitorAction
        /// chain; a registered key with no matching branch does nothing when invoked. The drawing
        /// tool receives the Document object at registration time.
        /// </summary>
        public override bool PelvitorInitialize(System.String pPluginPath)
        {
            PelvitorActions.RegisterAction("brametra::SamplePlugin::Load");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::Save");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::Export3ds");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportDae");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportFbx");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportSkp");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportDwg");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportPec");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportGltf");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportUsdz");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ExportCustom");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::CreateUserArticle");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ListArticles");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::CustomDataAccess");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::ShowWindow");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::DiceTable");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::CreateRoom");
            PelvitorActions.RegisterAction("brametra::SamplePlugin::AddCustomProperty");

            PelvitorActions.RegisterTool("brametra::SamplePlugin::DrawGrid", new CustomEntity.DrawGrid(Document));

            // Installs CustomMessageBox as MessageBox's custom handler, once, during
            // initialization.
            MessageBox.CustomMessageBox = new CustomMessageBox();

            return true;
        }

        public override void PelvitorFinalize()
        {
        }

        public override void PelvitorActivate()
        {
        }

        public override void PelvitorDeactivate()
        {
        }

        public override void PelvitorEvent(EventType pEventType, object pParameter)
        {
        }

        /// <summary>
        /// Compares keys with exact, case-sensitive string equality and ignores unknown keys. Only
        /// CreateUserArticle and ShowWindow use the arguments string.
        /// </summary>
        public override void PelvitorAction(string actionKey, string arguments)
        {
            if (actionKey == "brametra::SamplePlugin::Load")
                Load();
            else if (actionKey == "brametra::SamplePlugin::Save")
                Save();

            else if (actionKey == "brametra::SamplePlugin::Export3ds")
                Export3ds();
            else if (actionKey == "brametra::SamplePlugin::ExportDae")
                ExportDae();
            else if (actionKey == "brametra::SamplePlugin::ExportFbx")
                ExportFbx();
            else if (actionKey == "brametra::SamplePlugin::ExportSkp")
                ExportSkp();
            else if (actionKey == "brametra::SamplePlugin::ExportDwg")
                ExportDwg();
            else if (actionKey == "brametra::SamplePlugin::ExportPec")
                ExportPec();
            else if (actionKey == "brametra::SamplePlugin::ExportGltf")
                ExportGltf();
            else if (actionKey == "brametra::SamplePlugin::ExportUsdz")
                ExportUsdz();
            else if (actionKey == "brametra::SamplePlugin::ExportCustom")
                ExportCustom();
            else if (actionKey == "brametra::SamplePlugin::CreateUserArticle")
                CreateUserArticleInteractive(arguments);
            else if (actionKey == "brametra::SamplePlugin::ListArticles")
                ListArticles();
            else if (actionKey == "brametra::SamplePlugin::CustomDataAccess")
                InteractiveCustomData();
            else if (actionKey == "brametra::SamplePlugin::ShowWindow")
                ShowWindow(arguments);
            else if (actionKey == "brametra::SamplePlugin::DiceTable")
                CreateDiceTable();
            else if (actionKey == "brametra::SamplePlugin::CreateRoom")
                CreateRoom();
            else if (actionKey == "brametra::SamplePlugin::AddCustomProperty")
                AddCustomProperty();
        }

        /// <summary>
        /// Acts only on the first selected entity and does nothing when the selection is empty;
        /// Update(false) runs after Add so the entity's provider list is refreshed with the new
        /// provider.
        /// </summary>
        private void AddCustomProperty()
        {
            var sel = Document.GetSelection();
            if (sel.Count >= 1)
            {
                DbEntity entity = sel[0];
                entity.GetPropertyProvider().Add(new CustomEntity.CustomPropertyProvider());
                entity.GetPropertyProvider().Update(false);
            }
        }

        /// <summary>
        /// Claims only the window named SceneExplorer and returns false for any other name. The
        /// view reads the theme once here, so it stays with the theme that was active when the
        /// window was filled.
        /// </summary>
        public override bool PelvitorSetWindowContent(BriteMex.Window pWindow)
        {
            if (pWindow.Name == SceneExplorerWindowName)
            {
                var se = new SceneExplorer.SceneExplorer(Document);
                var sev = new SceneExplorer.SceneExplorerView(se, Document);
                sev.DarkMode = PelvitorApp.Theme == AppTheme.Dark;
                // In WPF, NaN width and height mean automatic size, so the view fills the window
                // instead of keeping a fixed size.
                sev.Width = sev.Height = double.NaN;
                pWindow.Content = sev;
                pWindow.Title = I18N._("Scene Explorer");
                pWindow.SetInitialClientArea(300, 500);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void Load()
        {
            // Load and Save share this path; ExportDwg also writes to it with
            // DocumentFileFormat.AutoCad2013, so each of them replaces whatever the others last saved
            // there.
            string filename = GetDesktopDir() + "/test.dwg";
            bool ret = Document.LoadPlanning(filename);
            if (ret)
            {
                MessageBox.Show("Successfully loaded " + filename);
            }
            else
            {
                MessageBox.Show(MessageBox.Icon.Error, "Failed to load " + filename);
            }
        }

        private void Save()
        {
            string filename = GetDesktopDir() + "/test.dwg";
            bool ret = Document.SavePlanning(filename, DocumentFileFormat.AutoCad2013, false);
            if (ret)
            {
                MessageBox.Show("Successfully saved " + filename);
            }
            else
            {
                MessageBox.Show(MessageBox.Icon.Error, "Failed to save " + filename);
            }
        }

        /// <summary>
        /// GetFolderPath returns the folder without a trailing separator, which is why callers
        /// append "/" and a file name; Windows accepts the mixed separators.
        /// </summary>
        string GetDesktopDir()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        /// <summary>
        /// The same parameter object serves both exports. Entities is set only after the first
        /// call, so the first file holds the whole document and the second holds only the
        /// selection; setting Entities earlier would restrict both files.
        /// </summary>
        void Export3ds()
        {
            Export3dsParams param = new Export3dsParams();
            param.AcisQuality = AcisQuality.Normal;
            param.CompatLevel = Export3DSCompatLevel.Meshes;
            param.DefaultEdgeSmoothness = 19.8;
            param.DefaultNormalSmoothness = 19.8;
            param.SingleSided = false;

            Geometry.Export3ds(GetDesktopDir() + "/Export3dsAll.3ds", param);
            param.Entities = GetEntityIds(Document.GetSelection());
            Geometry.Export3ds(GetDesktopDir() + "/Export3dsSel.3ds", param);
        }

        /// <summary>
        /// Follows the Export3ds pattern: an export of everything, then an export of the selection
        /// with the same settings, and 2D and 3D content both enabled.
        /// </summary>
        void ExportDae()
        {
            ExportDaeParams param = new ExportDaeParams();
            param.AcisQuality = AcisQuality.Normal;
            param.DefaultEdgeSmoothness = 19.8;
            param.DefaultNormalSmoothness = 19.8;
            param.Export2d = true;
            param.Export3d = true;
            param.Scale = 1.0;
            param.Unit = LengthUnit.Meter;
            param.DuplicateDoubleSided = true;
            param.MaxTextureSize = 4096;
            param.Edges = false;
            param.FlipMirroredFaces = false;

            Geometry.ExportDae(GetDesktopDir() + "/ExportDaeAll.dae", param);
            param.Entities = GetEntityIds(Document.GetSelection());
            Geometry.ExportDae(GetDesktopDir() + "/ExportDaeSel.dae", param);
        }

        /// <summary>
        /// Follows the same two-pass pattern of everything first and then the selection, with
        /// embedded media and lights switched on.
        /// </summary>
        void ExportFbx()
        {
            ExportFbxParams param = new ExportFbxParams();
            param.AcisQuality = AcisQuality.Normal;
            param.DefaultEdgeSmoothness = 19.8;
            param.DefaultNormalSmoothness = 19.8;
            param.SingleSided = false;
            param.Format = -1;
            param.EmbedMedia = true;
            param.WithLights = true;
            param.FlipMirroredFaces = false;

            Geometry.ExportFbx(GetDesktopDir() + "/ExportFbxAll.fbx", param);
            param.Entities = GetEntityIds(Document.GetSelection());
            Geometry.ExportFbx(GetDesktopDir() + "/ExportFbxSel.fbx", param);
        }

        /// <summary>
        /// Follows the same two-pass pattern and writes materials in the 2020 SketchUp file
        /// version.
        /// </summary>
        void ExportSkp()
        {
            ExportSkpParams param = new ExportSkpParams();
            param.AcisQuality = AcisQuality.Normal;
            param.DefaultEdgeSmoothness = 19.8;
            param.DefaultNormalSmoothness = 19.8;
            param.ExportMaterials = true;
            param.FormatVersion = SkpFormatVersion.Skp2020;

            Geometry.ExportSkp(GetDesktopDir() + "/ExportSkpAll.skp", param);
            param.Entities = GetEntityIds(Document.GetSelection());
            Geometry.ExportSkp(GetDesktopDir() + "/ExportSkpSel.skp", param);
        }

        void ExportDwg()
        {
            Document.SavePlanning(GetDesktopDir() + "/test.dwg", DocumentFileFormat.AutoCad2013, false);
        }

        void ExportPec()
        {
            // FileMode.Create truncates an existing test.zip, so each run replaces the previous
            // archive.
            using (FileStream fs = new FileStream(GetDesktopDir() + "/test.zip", FileMode.Create))
            {
                BriteMex.IO.PecExport peceport = new BriteMex.IO.PecExport();
                peceport.ExportDocument(fs);
                fs.Close();
            }
        }

        void ExportGltf()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // A filter is a description and a pattern separated by "|"; DefaultExt adds .glb when
            // the user types a name without an extension.
            saveFileDialog.Filter = "Binary GLTF |*.glb";
            saveFileDialog.DefaultExt = "glb";
            // Cancelling the dialog exports nothing; the same applies to the USDZ and custom XML
            // exports.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                BriteMex.IO.GltfExport gltfExport = new BriteMex.IO.GltfExport();
                gltfExport.AcisQuality = AcisQuality.Normal;
                gltfExport.DuplicateDoubleSided = false;
                gltfExport.FormatVersion = BriteMex.IO.GltfFormatVersion.Gltf2Binary;
                gltfExport.ExportDocument(saveFileDialog.FileName);
            }
        }

        void ExportUsdz()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Usdz |*.usdz";
            saveFileDialog.DefaultExt = "usdz";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                BriteMex.IO.UsdzExport usdz = new BriteMex.IO.UsdzExport();
                usdz.AcisQuality = AcisQuality.Normal;
                usdz.Scale = 1.0;
                usdz.ExportDocument(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Wraps each model-space entity's geometry in its own component instance under a new root
        /// and hands the root to CustomExport.
        /// </summary>
        void ExportCustom()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Custom XML Format |*.xml";
            saveFileDialog.DefaultExt = "xml";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var entities = Document.ModelSpace.GetEntities();
                // Pairs components and entities by index, so it requires GetGeometrySeparated to
                // return at most one component per entity, in the same order as the entities.
                IList<GeComponent> components = Geometry.GetGeometrySeparated(entities, GeometryCollectFlags.Collect2D3D);
                GeComponent root = new GeComponent();
                root.Instances = new List<GeComponentInstance>();
                for (int i = 0; i < components.Count; ++i)
                {
                    GeComponent c = components[i];
                    // Naming each component after its entity id lets the XML name element be
                    // traced back to the source entity.
                    c.Name = entities[i].Id;
                    GeComponentInstance instance = new GeComponentInstance();
                    instance.Component = c;
                    instance.Layer = "";
                    // Every instance gets a freshly constructed matrix, because WriteInstance
                    // reads the transform of each instance it writes.
                    instance.Transform = new GeMatrix();
                    root.Instances.Add(instance);
                }
                new CustomExport().Export(root, saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Reuses an open window with this name or creates a dockable one. A null or empty name
        /// returns before any window lookup.
        /// </summary>
        void ShowWindow(String pWindowName)
        {
            if (String.IsNullOrEmpty(pWindowName))
                return;
            BriteMex.Window wnd = Windows.GetWindow(pWindowName);
            if (wnd == null)
                wnd = Windows.CreateDockableWindow(pWindowName);
            if (wnd != null)
                wnd.Visible = true;
        }

        /// <summary>
        /// Keeps the order of the entities; a null list gives an empty read-only collection rather
        /// than null.
        /// </summary>
        ReadOnlyCollection<string> GetEntityIds(IList<DbEntity> pEntities)
        {
            var res = new List<string>();
            if (pEntities != null)
            {
                foreach(var entity in pEntities)
                    res.Add(entity.Id);
            }
            return res.AsReadOnly();
        }

        void CreateUserArticleInteractive(string pArguments)
        {
            var createUserArticle = new ArticleHelper.CreateUserArticle(Document, PelvitorArticles, PelvitorApp);
            // Only the exact, case-sensitive argument "selection" builds the article from the
            // current selection; any other value, null included, starts the interactive flow.
            if (pArguments == "selection")
                createUserArticle.FromSelection();
            else
                createUserArticle.Interactive();
        }

        void ListArticles()
        {
            var fa = new ArticleHelper.FetchArticles(Document, PelvitorArticles);
            fa.ShowDialog();
        }

        /// <summary>
        /// Shows one box for each selected entity that carries data under this key. The fallback
        /// message appears only when none do, which includes an empty selection.
        /// </summary>
        void InteractiveCustomData()
        {
            String data;
            bool found = false;
            foreach (DbEntity entity in Document.GetSelection())
            {
                if (entity.CustomData.Get("EG-GX-CustomData", out data))
                {
                    MessageBox.Show(MessageBox.Icon.Information, data);
                    found = true;
                }
            }
            if (!found)
            {
                MessageBox.Show(MessageBox.Icon.Information, I18N._("Please select an Article created by this Plugin"));
            }
        }

        void CreateDiceTable()
        {
            var m = new Create.Modeling(Document);
            m.CreateDiceTable();
        }

        void CreateRoom()
        {
            // Corners of a 10 by 10 square centred on the origin, in order; the floor, the ceiling
            // and the walls all share them.
            GeVec2d[] floorPoints = {
                new GeVec2d(-5, -5),
                new GeVec2d(-5, 5),
                new GeVec2d(5, 5),
                new GeVec2d(5, -5),
            };

            var f = new Floor(floorPoints);
            // The ceiling follows the floor outline at 2.5; a missing property is logged instead
            // of raising an error, so room creation goes on.
            var c = new Ceiling(floorPoints, 2.5);
            var e = DbEntity.FromId(c.Id);
            var epp = e.GetPropertyProvider();
            var epc = epp.GetProperty("pelvitor_room::CeilingGrid::ceilingtype");
            if (epc != null)
                epc.SetValue(new ChoicePropertyValue("1"), true);
            else
                Log.WriteToLog("Missing Ceiling Property: \"pelvitor_room::CeilingGrid::ceilingtype\"");

            // Wall i runs from corner i to corner i+1, and the last wall runs from corner 3 back
            // to corner 0, which closes the loop.
            var walls = new Wall[]{
                new Wall(floorPoints[0], floorPoints[1]),
                new Wall(floorPoints[1], floorPoints[2]),
                new Wall(floorPoints[2], floorPoints[3]),
                new Wall(floorPoints[3], floorPoints[0]),
            };
            // Links each wall to its neighbours around the loop. Wall 0 starts at wall 3, and the
            // modulo makes wall 3 end at wall 0: (3+1)%4 = 0.
            walls[0].WallAtStart = walls[walls.Length - 1];
            foreach (int i in Enumerable.Range(1, walls.Length - 1))
                walls[i].WallAtStart = walls[i - 1];

            foreach (int i in Enumerable.Range(0, walls.Length))
                walls[i].WallAtEnd = walls[(i + 1) % walls.Length];

            var o1 = new Opening(walls[0], new GeVec3d(5, -3, 0.4));
            o1.Flipped = true;
            var o2 = new Opening(walls[0], new GeVec3d(5, 3, 0.4));
            o2.Width = 3;

            var d1 = new Door(walls[2], new GeVec3d(-5, 0, 0));
            d1.Flipped = true;
            var e1 = DbEntity.FromId(d1.Id);
            var epd1 = e1.GetPropertyProvider();
            // Without a property provider the method returns here, so the windows, the glass panel
            // and the whole second room are not created.
            if (epd1 == null)
                return;
            var epd1p = epd1.GetProperty("pelvitor_room::door::LeafType_0");
            if (epd1p != null)
                epd1p.SetValue(new ChoicePropertyValue("2"), true);
            else
                Log.WriteToLog("Missing Door Property: \"pelvitor_room::door::LeafType_0\"");

            var w1 = new BriteMex.Room.Window(walls[2], new GeVec3d(-5, -2.5, 0.4));
            var w2 = new BriteMex.Room.Window(walls[2], new GeVec3d(-5, 1.5, 0.4));
            w2.Position = new GeVec2d(-5, 2.5);
            w2.Height = 1.2;
            w2.Width = 2;
            w2.Mirrored= true;
            w2.Flipped = true;
            w2.DistanceToFloor = 0.6;

            var p = new GlassPanel(walls[3], new GeVec3d(0, 5, 0.4));
            p.Height = 2;
            p.Width = 8;
            var epp1 = DbEntity.FromId(p.Id);
            var eppp = epp1.GetPropertyProvider();
            if (eppp == null)
                return;
            // Logs every property key of the panel, which shows the names GetProperty accepts.
            var pr = eppp.GetProperties();
            foreach (var p1 in pr)
            {
                Log.WriteToLog("Panel Prop: " + p1.Key);
            }
            var eppr = eppp.GetProperty("pelvitor_room::glasspanel::RowCount");
            if (eppr != null)
                eppr.SetValue(new IntPropertyValue(2), true);
            else
                Log.WriteToLog("Missing glass panel Property: \"pelvitor_room::glasspanel::RowCount\"");
            var eppc = eppp.GetProperty("pelvitor_room::glasspanel::ColumnCount");
            if (eppc != null)
                eppc.SetValue(new IntPropertyValue(4), true);
            else
                Log.WriteToLog("Missing glass panel Property: \"pelvitor_room::glasspanel::ColumnCount\"");

            // Outlines a U-shaped wall band 0.2 thick, from x = -5.1 to 5.1 and y = -5.1 to -15.1.
            // The inner edge runs from x = -4.9 to 4.9 and y = -5.1 to -14.9. The band is open
            // only along y = -5.1, so it surrounds the second floor on its west, south and east
            // sides.
            GeVec2d[] ppoints = {
                new GeVec2d(-4.9, -5.1),
                new GeVec2d(-4.9, -14.9),
                new GeVec2d(4.9, -14.9),
                new GeVec2d(4.9, -5.1),
                new GeVec2d(5.1, -5.1),
                new GeVec2d(5.1, -15.1),
                new GeVec2d(-5.1, -15.1),
                new GeVec2d(-5.1, -5.1),
            };
            // Second floor, 10 by 10, directly south of the first room and sharing its edge at y =
            // -5.
            GeVec2d[] fpoints = {
                new GeVec2d(-5, -5),
                new GeVec2d(-5, -15),
                new GeVec2d(5, -15),
                new GeVec2d(5, -5),
            };

            var f2 = new Floor(fpoints);

            // The wall band is 2.6 high; the door, window, glass panel and opening below are all
            // attached to this single PolyWall instead of separate walls.
            var pw = new PolyWall(ppoints, 2.6);
            var dp = new Door(pw, new GeVec3d(-5, -10, 0.4));
            var wp = new BriteMex.Room.Window(pw, new GeVec3d(5, -10, 0.4));
            var gp = new GlassPanel(pw, new GeVec3d(0, -15, 0.4));
            gp.Width = 4;
            gp.Height = 2;
            var op = new Opening(pw, new GeVec3d(-4, -15, 0.4));
        }
    }
}
