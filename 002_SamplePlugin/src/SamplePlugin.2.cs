using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using SamplePlugin.ArticleHelper;
using SamplePlugin.CustomEntity;


// needed for sample scene explorer plugin
using SamplePlugin.SceneExplorer;
using BriteMex;
using BriteMex.Room;
using MessageBox = BriteMex.MessageBox;

namespace SamplePlugin
{
	/// <summary>
	/// This is the class that will be instantiated by EG-GX. It serves as the interface between
	/// EG-GX and the plugin and is derived from Plugin.
	/// </summary>
	public class SamplePlugin : Plugin
	{
		//-----------------------------------------------------------------------------------------
		// Naming Conventions
		//-----------------------------------------------------------------------------------------
		private const string SceneExplorerWindowName = "SceneExplorer";

		// GetIdentifier() returns the plugin GUID.
		public override string PelvitorGetGlobalIdentifier()
		{
			return @"11731D3B4E72A1B7BC51715212831A3E";
		}

		/// <summary>
		/// GetName() returns a string giving the name of the plugin.
		/// </summary>
		public override string PelvitorGetName()
		{
			return "SamplePlugin";
		}

		/// <summary>
		/// GetVendor() returns a string giving the name of the vendor.
		/// </summary>
		public override string PelvitorGetVendor()
		{
			return "Sample Company";
		}

		/// <summary>
		/// GetDescription() returns a string giving a descriptive sentence for the plugin.
		/// </summary>
		public override string PelvitorGetDescription()
		{
			return "This is a sample plugin.";
		}

		/// <summary>
		/// GetVersion() returns a string giving the version of this plugin.
		/// </summary>
		public override string PelvitorGetVersion()
		{
			return "1.1.0";
		}

		/// <summary>
		/// Initialize() references the passed plugin path.
		/// </summary>
		public override bool PelvitorInitialize( string pPluginPath )
		{
			// register actions

			// These actions are available permanently throughout the EG-GX session,
			// even if the plugin dll is unloaded.
			//
			// To avoid name collisions between plugins, the naming scheme i.e. plugin-specific prefix should be followed.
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
			PelvitorActions.RegisterTool("brametra::SamplePlugin::DrawGrid", new DrawGrid(Document));
			MessageBox.CustomMessageBox = new CustomMessageBox();
			return true;
		}

		/// <summary>
		/// Finalize() is called when the plugin is going to be unloaded.
		/// </summary>
		public override void PelvitorFinalize()
		{
			// Do NOT unregister your custom actions here.
		}

		/// <summary>
		/// Activate() is called when EG-GX is going to switch to this plugin.
		/// </summary>
		public override void PelvitorActivate()
		{
		}

		/// <summary>
		/// Deactivate() is called when EG-GX is going to switch to another plugin.
		/// </summary>
		public override void PelvitorDeactivate()
		{
		}

		/// <summary>
		/// Event() is called whenever something interesting for the plugin happens.
		/// </summary>
		public override void PelvitorEvent( EventType pEventType, object pParameter )
		{
		}

		/// <summary>
		/// Action() is invoked when one of the custom actions registered by this plugin is invoked (e.g. via the Toolbars, or via scripting.
		/// </summary>
		public override void PelvitorAction( string actionKey, string arguments )
		{
			if( actionKey == "brametra::SamplePlugin::Load" )
				Load();
			else if( actionKey == "brametra::SamplePlugin::Save" )
				Save();
			else if( actionKey == "brametra::SamplePlugin::Export3ds" )
				Export3ds();
			else if( actionKey == "brametra::SamplePlugin::ExportDae" )
				ExportDae();
			else if( actionKey == "brametra::SamplePlugin::ExportFbx" )
				ExportFbx();
			else if( actionKey == "brametra::SamplePlugin::ExportSkp" )
				ExportSkp();
			else if( actionKey == "brametra::SamplePlugin::ExportDwg" )
				ExportDwg();
			else if( actionKey == "brametra::SamplePlugin::ExportPec" )
				ExportPec();
			else if( actionKey == "brametra::SamplePlugin::ExportGltf" )
				ExportGltf();
			else if( actionKey == "brametra::SamplePlugin::ExportUsdz" )
				ExportUsdz();
			else if( actionKey == "brametra::SamplePlugin::ExportCustom" )
				ExportCustom();
			else if( actionKey == "brametra::SamplePlugin::CreateUserArticle" )
				CreateUserArticleInteractive( arguments );
			else if( actionKey == "brametra::SamplePlugin::ListArticles" )
				ListArticles();
			else if( actionKey == "brametra::SamplePlugin::CustomDataAccess" )
				InteractiveCustomData();
			else if( actionKey == "brametra::SamplePlugin::ShowWindow" )
				ShowWindow( arguments );
			else if( actionKey == "brametra::SamplePlugin::DiceTable" )
				CreateDiceTable();
			else if( actionKey == "brametra::SamplePlugin::CreateRoom" )
				CreateRoom();
			else if( actionKey == "brametra::SamplePlugin::AddCustomProperty" )
				AddCustomProperty();
		}

		private void AddCustomProperty()
		{
			if( Document.GetSelection().Count < 1 )
				return;

			DbEntity entity = Document.GetSelection()[ 0 ];
			((PropertyProvider)entity.GetPropertyProvider()).Add(new CustomPropertyProvider());
			((PropertyProvider)entity.GetPropertyProvider()).Update(false);
		}

		/// <summary>
		/// SetWindowContent() build the window content for a window. It is invoked whenever a window
		/// is created and its content is not specified.
		/// 
		/// This method is optimal for initializing a plugins GUI.
		/// </summary>
		public override bool PelvitorSetWindowContent( BriteMex.Window pWindow )
		{
			// In the following the sample scene explorer plugin is used to demonstrate the GUI integration.
			if( pWindow.Name == SceneExplorerWindowName )
			{
				var view = new SceneExplorerView( new SceneExplorer.SceneExplorer( Document ), Document );
				view.Width = view.Height = double.NaN; // auto-size view
				pWindow.Content = view;
				pWindow.Title = I18N._( "Scene Explorer" );
				pWindow.SetInitialClientArea( 300, 500 );
				return true;
			}
			// anything else -> can't handle it.
			return false;
		}

		private void Load()
		{
			String path = GetDesktopDir() + "/test.dwg";
			if( Document.LoadPlanning( path ) )
				MessageBox.Show( "Successfully loaded " + path );
			else
				MessageBox.Show( MessageBox.Icon.Error, "Failed to load " + path );
		}

		private void Save()
		{
			String path = GetDesktopDir() + "/test.dwg";
			if( Document.SavePlanning( path, DocumentFileFormat.DocumentFileFormat_Dwg2013, false ) )
				MessageBox.Show( "Successfully saved " + path );
			else
				MessageBox.Show( MessageBox.Icon.Error, "Failed to save " + path );
		}

		private string GetDesktopDir()
		{
			return Environment.GetFolderPath( Environment.SpecialFolder.Desktop );
		}

		private void Export3ds()
		{
			Export3dsParams Params;
			Params = new Export3dsParams();
			Params.AcisQuality = AcisQuality.HighQuality;
			Params.CompatLevel = Export3DSCompatLevel.CompatLevel3DStudioR4;
			Params.DefaultEdgeSmoothness = 19.8;
			Params.DefaultNormalSmoothness = 19.8;
			Params.SingleSided = false;
			Geometry.Export3ds( GetDesktopDir() + "/Export3dsAll.3ds", Params );
			Params.Entities = GetEntityIds( Document.GetSelection() );
			Geometry.Export3ds( GetDesktopDir() + "/Export3dsSel.3ds", Params );
		}

		private void ExportDae()
		{
			ExportDaeParams Params;
			Params = new ExportDaeParams();
			Params.AcisQuality = AcisQuality.HighQuality;
			Params.DefaultEdgeSmoothness = 19.8;
			Params.DefaultNormalSmoothness = 19.8;
			Params.Export2d = true;
			Params.Export3d = true;
			Params.Scale = 1.0; // Scale applied to the DAE "element entity_element"
			Params.Unit = LengthUnit.LengthUnit_Meter; // sets unit to "all_element_entity_name all_element_entity_unit_value"
			Params.DuplicateDoubleSided = true; // For back faces it will create a face with uniq vertices.
			Params.MaxTextureSize = 4096;
			Params.Edges = false;
			Params.FlipMirroredFaces = false;
			Geometry.ExportDae( GetDesktopDir() + "/ExportDaeAll.dae", Params );
			Params.Entities = GetEntityIds( Document.GetSelection() );
			Geometry.ExportDae( GetDesktopDir() + "/ExportDaeSel.dae", Params );
		}

		private void ExportFbx()
		{
			ExportFbxParams Params;
			Params = new ExportFbxParams();
			Params.AcisQuality = AcisQuality.HighQuality;
			Params.DefaultEdgeSmoothness = 19.8;
			Params.DefaultNormalSmoothness = 19.8;
			Params.SingleSided = false;
			Params.Format = -1; // Binary: 0, Ascii: 1, Encrypted: 2, -1 regular
			Params.EmbedMedia = true;
			Params.WithLights = true;
			Params.FlipMirroredFaces = false;
			Geometry.ExportFbx( GetDesktopDir() + "/ExportFbxAll.fbx", Params );
			Params.Entities = GetEntityIds( Document.GetSelection() );
			Geometry.ExportFbx( GetDesktopDir() + "/ExportFbxSel.fbx", Params );
		}

		private void ExportSkp()
		{
			ExportSkpParams Params;
			Params = new ExportSkpParams();
			Params.AcisQuality = AcisQuality.HighQuality;
			Params.DefaultEdgeSmoothness = 19.8;
			Params.DefaultNormalSmoothness = 19.8;
			Params.ExportMaterials = true;
			Params.FormatVersion = SkpFormatVersion.FormatVersionAll;
			Geometry.ExportSkp( GetDesktopDir() + "/ExportSkpAll.skp", Params );
			Params.Entities = GetEntityIds( Document.GetSelection() );
			Geometry.ExportSkp( GetDesktopDir() + "/ExportSkpSel.skp", Params );
		}

		private void ExportDwg()
		{
			Document.SavePlanning( GetDesktopDir() + "/test.dwg", DocumentFileFormat.DocumentFileFormat_Dwg2013x, false );
		}

		private void ExportPec()
		{
			// Write document in pec format to stream
			using( var stream = new FileStream( GetDesktopDir() + "/test.zip", FileMode.Create ) )
			{
				new BriteMex.IO.PecExport().ExportDocument( stream );
				stream.Close();
			}
		}

		private void ExportGltf()
		{
			var saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = "Binary GLTF |*.glb";
			saveFileDialog1.DefaultExt = "glb";

			if( saveFileDialog1.ShowDialog() == DialogResult.OK )
			{
				// Export to Gltf
				var gltfExport = new BriteMex.IO.GltfExport();
				// Optional: Parameter settings examples
				gltfExport.DuplicateDoubleSided = false;
				gltfExport.AcisQuality = AcisQuality.HighQuality;
				gltfExport.FormatVersion = BriteMex.IO.GltfFormatVersion.BinaryGltf2;
				gltfExport.ExportDocument( saveFileDialog1.FileName );
			}
		}

		private void ExportUsdz()
		{
			var saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = "Usdz |*.usdz";
			saveFileDialog1.DefaultExt = "usdz";

			if( saveFileDialog1.ShowDialog() == DialogResult.OK )
			{
				// Export to Usdz
				var usdzExport = new BriteMex.IO.UsdzExport();
				// Optional: Parameter settings examples
				usdzExport.AcisQuality = AcisQuality.HighQuality;
				usdzExport.Scale = 1.0;
				usdzExport.ExportDocument( saveFileDialog1.FileName );
			}
		}

		private void ExportCustom()
		{
			var saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = "Custom XML Format |*.xml";
			saveFileDialog1.DefaultExt = "xml";

			if( saveFileDialog1.ShowDialog() == DialogResult.OK )
			{
				// get all instances of the current document model space
				IList<DbEntity> instances = Document.ModelSpace.GetEntities();

				// separate all entities to meshes or polylines by material or line type
				// (this means that one instances could have no, one or many meshes and polylines)
				IList<GeComponent> components = Geometry.GetGeometrySeparated(instances, GeometryCollectFlags.Faces | GeometryCollectFlags.Edges);

				// create a hierarchy of xml components - a xml component with all the mesh and
				// polyline components as children
				GeComponent root = new GeComponent();
				root.Instances = new List<GeComponentInstance>();
				for( int i = 0; i < components.Count; ++i )
				{
					// set the id of the instance as name of the xml components as well
					// NOTE: for more information about the ids and how they are handled please look at the EG-GX scripting API
					GeComponent c = components[ i ];
					c.Name = instances[ i ].Id;
					// instance of a xml component to be able to transform it
					GeComponentInstance instance = new GeComponentInstance();
					instance.Component = c;
					instance.Layer = "";
					// NOTE: The transform of the instances of the meshes have to be inverted by our self 
					// since the geometry has not been separated in each single mesh
					instance.Transform = new GeMatrix();
					root.Instances.Add( instance );
				}
				// export the document in a custom xml format
				new CustomExport().Export( root, saveFileDialog1.FileName );
			}
		}

		private void ShowWindow( string pWindowName )
		{
			if( string.IsNullOrEmpty( pWindowName ) )
				return;

			var window = Windows.GetWindow( pWindowName );
			if( window == null )
			{
				window = Windows.CreateDockableWindow( pWindowName );
			}
			if( window != null )
				window.Visible = true;
		}

		private ReadOnlyCollection<string> GetEntityIds( IList<DbEntity> pEntities )
		{
			var entityIds = new List<string>();
			if( pEntities != null )
			{
				foreach( var entity in pEntities )
				{
					entityIds.Add( entity.Id );
				}
			}
			return entityIds.AsReadOnly();
		}

		private void CreateUserArticleInteractive( string pArguments )
		{
			var creator = new CreateUserArticle( Document, PelvitorArticles, PelvitorApp );

			// callback param
			if( pArguments == @"selection" )
				creator.FromSelection();
			else
				creator.Interactive();
		}

		private void ListArticles()
		{
			var list = new FetchArticles( Document, PelvitorArticles );
			// Note: This is a blocking call. ShowDialog() will return when the dialog was closed.
			list.ShowDialog();
		}

		private void InteractiveCustomData()
		{
			string text;
			bool found = false;

			foreach( DbEntity entity in Document.GetSelection() )
			{
				if( entity.CustomData.Get( "EG-GX-CustomData", out text ) == true )
				{
					MessageBox.Show( MessageBox.Icon.Info, text );
					found = true;
				}
			}

			if( !found )
				MessageBox.Show( MessageBox.Icon.Info, I18N._( "Please select an Article created by this Plugin" ) );
		}

		private void CreateDiceTable()
		{
			var create = new Create.Modeling( Document );
			create.CreateDiceTable();
		}

		private void CreateRoom()
		{
			var points = new[] { new GeVec2d( -5, -5 ), new GeVec2d( -5, 5 ), new GeVec2d( 5, 5 ), new GeVec2d( 5, -5 ) };
			var floor = new Floor( points );
			var ceilingGrid = new Ceiling( points, 2.5 );
			IProperty ceilingType = ((PropertyProvider)DbEntity.FromId( ceilingGrid.Id ).GetPropertyProvider()).GetProperty( "pelvitor_room::CeilingGrid::ceilingtype" );
			if( ceilingType != null )
			{
				ceilingType.SetValue( new ChoicePropertyValue( "1" ), true );
			}
			else
			{
				Log.WriteToLog( "Missing Ceiling Property: \"pelvitor_room::CeilingGrid::ceilingtype\"" );
			}

			var walls = new[] { new Wall( points[ 0 ], points[ 1 ] ), new Wall( points[ 1 ], points[ 2 ] ), new Wall( points[ 2 ], points[ 3 ] ), new Wall( points[ 3 ], points[ 0 ] ) };
			walls[ 0 ].WallAtStart = walls[ walls.Length - 1 ];
			foreach( var i in Enumerable.Range( 1, walls.Length - 1 ) )
			{
				walls[ i ].WallAtStart = walls[ i - 1 ];
			}
			foreach( var i in Enumerable.Range( 0, walls.Length ) )
			{
				walls[ i ].WallAtEnd = walls[ ( i + 1 ) % walls.Length ];
			}

			var opening = new Opening( walls[ 0 ], new GeVec3d( 5, -3, .4 ) );
			opening.Flipped = true;
			var anyOpening = new Opening( walls[ 0 ], new GeVec3d( 5, 3, .4 ) );
			anyOpening.Width = 3;

			var door = new Door( walls[ 2 ], new GeVec3d( -5, 0, 0 ) );
			door.Flipped = true;
			var doorProperties = DbEntity.FromId( door.Id ).GetPropertyProvider();
			if( doorProperties == null )
				return;
			IProperty leafProperty = ((PropertyProvider)doorProperties).GetProperty( "pelvitor_room::door::LeafType_0" );
			if( leafProperty != null )
			{
				leafProperty.SetValue( new ChoicePropertyValue( "2" ), true );
			}
			else
			{
				Log.WriteToLog( "Missing Door Property: \"pelvitor_room::door::LeafType_0\"" );
			}

			var window = new BriteMex.Room.Window( walls[ 2 ], new GeVec3d( -5, -2.5, .4 ) );
			var largeWindow = new BriteMex.Room.Window( walls[ 2 ], new GeVec3d( -5, 1.5, .4 ) );
			largeWindow.Position = new GeVec2d( -5, 2.5 );
			largeWindow.Height = 1.2;
			largeWindow.Width = 2;
			largeWindow.Mirrored = true;
			largeWindow.Flipped = true;
			largeWindow.DistanceToFloor = 0.6;

			var panel = new GlassPanel( walls[ 3 ], new GeVec3d( 0, 5, .4 ) );
			panel.Height = 2;
			panel.Width = 8;
			var panelProperties = DbEntity.FromId( panel.Id ).GetPropertyProvider();
			if( panelProperties == null )
				return;
			foreach( var property in ((PropertyProvider)panelProperties).GetProperties() )
			{
				Log.WriteToLog( "Panel Prop: " + property.Key );
			}
			IProperty rowCountProperty = ((PropertyProvider)panelProperties).GetProperty( "pelvitor_room::glasspanel::RowCount" );
			if( rowCountProperty != null )
			{
				rowCountProperty.SetValue( new IntPropertyValue( 2 ), true );
			}
			else
			{
				Log.WriteToLog( "Missing glass panel Property: \"pelvitor_room::glasspanel::RowCount\"" );
			}
			IProperty columnCountProperty = ((PropertyProvider)panelProperties).GetProperty( "pelvitor_room::glasspanel::ColumnCount" );
			if( columnCountProperty != null )
			{
				columnCountProperty.SetValue( new IntPropertyValue( 4 ), true );
			}
			else
			{
				Log.WriteToLog( "Missing glass panel Property: \"pelvitor_room::glasspanel::ColumnCount\"" );
			}





			{
				// solid wall example
				var solidPoints = new[]
				{
					new GeVec2d( -4.9, -5.1 ),
					new GeVec2d( -4.9, -14.9 ),
					new GeVec2d( 4.9, -14.9 ),
					new GeVec2d( 4.9, -5.1 ),
					new GeVec2d( 5.1, -5.1 ),
					new GeVec2d( 5.1, -15.1 ),
					new GeVec2d( -5.1, -15.1 ),
					new GeVec2d( -5.1, -5.1 ),
				};

				// please note that floors are not closed automatically so that surface is not creating faces
				new Floor( new[]
				{
					new GeVec2d( -5, -5 ),
					new GeVec2d( -5, -15 ),
					new GeVec2d( 5, -15 ),
					new GeVec2d( 5, -5 ),
				} );

				var wall = new PolyWall( solidPoints, 2.6 );

				var solidDoor = new Door( wall, new GeVec3d( -5, -10, .4 ) );
				var solidWindow = new BriteMex.Room.Window( wall, new GeVec3d( 5, -10, .4 ) );

				var solidPanel = new GlassPanel( wall, new GeVec3d( 0, -15, .4 ) );
				solidPanel.Width = 4;
				solidPanel.Height = 2;

				var opening2 = new Opening( wall, new GeVec3d( -4, -15, .4 ) );
			}
		}
	}
}
