using System.Collections.Generic;
using BriteMex;

namespace SamplePlugin.ArticleHelper
{
	internal partial class CreateUserArticle
	{
		private const string CustomLayerName_3_dimensional = "72_SampleVendor_SampleSeries_D3_";
		private const string CustomLayerName_2_dimensional = "72_SampleVendor_SampleSeries_D2_";

		private class CustomDialogOverride : DefaultAppDialogOverride
		{
			public override bool GetInsertScale(GeBoundingBox3d pBounds, ref LengthUnit pUnit, ref double pCustomScale)
			{
				pUnit = LengthUnit.m;
				pCustomScale = 1;
				return true;
			}
		}

		private DocumentManager Document;
		private IArticleManager PelvitorArticles;
		private IAppManager PelvitorApp;

		public CreateUserArticle(DocumentManager pDocumentManager, IArticleManager pArticleManager, IAppManager pAppManager)
		{
			this.Document = pDocumentManager;
			this.PelvitorArticles = pArticleManager;
			this.PelvitorApp = pAppManager;
		}


		public void FromSelection()
		{
			var selection = Document.GetSelection();

			if (selection.Count > 0)
			{
				DbBlockReference block = Document.Blocks.Group(selection);
				Document.GetSelection();
				// if this document is a Layout, CreateInitialArticle requires 
				// a reference to a block on the Layout Block
				BuildArticle(block);
			}
		}

		public void Interactive()
		{
			var fileDialog = new System.Windows.Forms.OpenFileDialog();
			fileDialog.Filter = "Supported files |*.dwg;*.dxf;*.dwt;*.sat;*.3ds;*.fbx;*.gltf;*.glb;*.stl;*.dae;*.skp;*.ifc;*.pec;|All files |*.*";

			List<DbBlockReference> entityReferences = new List<DbBlockReference>();

			// The default behavior of the App scales entities with a heuristic
			// The unit detection can also fail, e.g. when the eaten AutoCAD file has no unit header
			// Can be overriden (which also can fail, e.g. when it's a 2D file)
			var previousDialogOverride = PelvitorApp.DialogOverride;
			PelvitorApp.DialogOverride = new CustomDialogOverride();

			try
			{
				fileDialog.Title = I18N._("Select 2D Geometrics");
				if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (!Document.Layers.GetAllLayerNames().Contains(CustomLayerName_2_dimensional))
					{
						Document.Layers.CreateLayer(CustomLayerName_2_dimensional);
					}

					var entityRef = LoadEntities(fileDialog.FileName, CustomLayerName_2_dimensional);
					if (entityRef != null)
					{
						entityReferences.Add(entityRef);
					}
				}
				fileDialog.Title = I18N._("Select 3D Geometrics");
				if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (!Document.Layers.GetAllLayerNames().Contains(CustomLayerName_3_dimensional))
					{
						Document.Layers.CreateLayer(CustomLayerName_3_dimensional);
					}

					var entityRef = LoadEntities(fileDialog.FileName, CustomLayerName_3_dimensional);
					if (entityRef != null)
					{
						entityReferences.Add(entityRef);
					}
				}
			}
			finally
			{
				PelvitorApp.DialogOverride = previousDialogOverride;
				fileDialog.Dispose();
			}

			// Neither of the selected files was succesfully opened
			if (entityReferences.Count == 0)
			{
				// No Article(s) at all - Creation canceled/failed
				return;
			}

			DbBlockReference block;
			if (entityReferences.Count == 1)
			{
				block = entityReferences[0];
			}
			else
			{
				// Group the entity references into one article
				block = Document.Blocks.Group(entityReferences);
			}

			// if this document is a Layout, CreateInitialArticle requires 
			// a reference to a block on the Layout Block
			BuildArticle(block);
		}

		private DbBlockReference LoadEntities(string pPath, string pLayerName = null)
		{
			var entities = Document.InsertPlanning(pPath);
			if (entities.Count == 0)
			{
				return null;
			}
			var blockReference = Document.Blocks.Group(entities, string.Empty);
			if (!string.IsNullOrWhiteSpace(pLayerName))
			{
				blockReference.Layer = pLayerName;
			}

			return blockReference;
		}
	}
}
