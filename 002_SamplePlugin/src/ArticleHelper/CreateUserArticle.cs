/*
 * Turns geometry into a priced user article. FromSelection groups the current selection, and
 * Interactive imports up to two drawing files onto fixed 2D and 3D layers. Both paths end in
 * BuildArticle, which creates the article from one block reference, instantiates it, fills in its
 * data and closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriteMex;

namespace SamplePlugin.ArticleHelper
{
    class CreateUserArticle
    {
        /// <summary>
        /// Answers meters at scale 1.0 for every insert, whatever the bounds, so imported drawings
        /// keep their coordinates as meters.
        /// </summary>
        class CustomDialogOverride : DefaultAppDialogOverride
        {
            public override bool GetInsertScale(GeBoundingBox3d pBounds, ref LengthUnit pUnit, ref double pCustomScale)
            {
                pUnit = LengthUnit.Meter;
                pCustomScale = 1.0d;
                return true;
            }
        }
        
        public CreateUserArticle(DocumentManager pDocumentManager, IArticleManager pArticleManager, IAppManager pAppManager)
        {
            PelvitorArticles = pArticleManager;
            Document = pDocumentManager;
            PelvitorApp = pAppManager;
        }

        private DocumentManager Document { get; set; }
        private IArticleManager PelvitorArticles { get; set; }
        private IAppManager PelvitorApp { get; set; }

        /// <summary>
        /// These layers are created on demand by Interactive when they do not exist yet.
        /// </summary>
        private const string CustomLayerName_3_dimensional = "72_SampleVendor_SampleSeries_D3_";
        private const string CustomLayerName_2_dimensional = "72_SampleVendor_SampleSeries_D2_";

        public void FromSelection()
        {
            var selection = Document.GetSelection();
            
            // Do we have something?
            if (selection.Count > 0)
            {
                // Wraps the whole selection into one block reference so the article covers all of
                // it.
                var blockRef = Document.Blocks.Group(selection, "");
                
                // Show what selection is still selected after converting. Normally this shouldn't change.
                Document.GetSelection();

                BuildArticle(blockRef);
            }

        }
        /// <summary>
        /// Two file dialogs run in turn: the first for 2D geometry, the second for 3D geometry.
        /// Either one may be cancelled without stopping the other.
        /// </summary>
        public void Interactive()
        {
            // Start the Open File Dialog
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Supported files |*.dwg;*.dxf;*.dwt;*.sat;*.3ds;*.fbx;*.gltf;*.glb;*.stl;*.dae;*.skp;*.ifc;*.pec;|All files |*.*";

            List<DbBlockReference> blockRefs = new List<DbBlockReference>();

            // customize plugin dialog to scale entities
            IAppDialogOverride customDialogOverride = new CustomDialogOverride();
            IAppDialogOverride previousDialogOverride = PelvitorApp.DialogOverride;
            // This is set before either InsertPlanning call, so both imports go through the
            // override.
            PelvitorApp.DialogOverride = customDialogOverride;

            //load the 2d
            ofd.Title = I18N._("Select 2D Geometrics");
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The layer list is checked first so an existing layer is reused.
                if (!Document.Layers.GetAllLayerNames().Contains(CustomLayerName_2_dimensional))
                    Document.Layers.CreateLayer(CustomLayerName_2_dimensional);
                var block = LoadEntities(ofd.FileName, CustomLayerName_2_dimensional);
                if (block != null)
                    blockRefs.Add(block);
            }

            //load the 3d 
            ofd.Title = I18N._("Select 3D Geometrics");
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (!Document.Layers.GetAllLayerNames().Contains(CustomLayerName_3_dimensional))
                    Document.Layers.CreateLayer(CustomLayerName_3_dimensional);
                var block = LoadEntities(ofd.FileName, CustomLayerName_3_dimensional);
                if (block != null)
                    blockRefs.Add(block);
            }
            PelvitorApp.DialogOverride = previousDialogOverride;
            ofd.Dispose();

            //no geometry  selected, this is not usefull, we could create a empty article but i prefer to end this process here
            if (blockRefs.Count == 0)
                return;

            DbBlockReference blockRef;
            //we have only one the article is not grouped. we can use it 
            if (blockRefs.Count == 1)
                blockRef = blockRefs[0];
            else //have to create a block
                blockRef = Document.Blocks.Group(blockRefs, "");

            BuildArticle(blockRef);
        }

        private void BuildArticle(DbBlockReference pBlockRef)
        {
            // The block reference becomes an article, which is then instantiated as a user article
            // instance whose properties are set below.
            IArticleEntity article = PelvitorArticles.CreateUserArticle(pBlockRef);

            IUserArticleInstance userArticle = PelvitorArticles.InstantiateArticle(article, null) as IUserArticleInstance;

            userArticle.SeriesId = "GX";
            userArticle.ArticleNumber = "OFFICE-0123456789";
            userArticle.ManufacturerId = "EG";

            userArticle.PurchasePricePD = new Currency("USD", 300);
            userArticle.SalesPricePD = new Currency("EUR", 300);

            userArticle.ShortText = I18N._("Sample Article");
            userArticle.LongText = I18N._("This is the long text for the article.");
            userArticle.VariantText = I18N._("Variant Text.");

            
            // The custom data goes on the entity behind the new instance under a fixed key.
            var root = DbEntity.FromId(userArticle.EntityId);
            root.CustomData.Set("EG-GX-CustomData", I18N._("Default content"));

            // Close is called only after every property has been set.
            userArticle.Close();
        }

        /// <summary>
        /// Returns null when the file yields no entities. The layer is assigned only when
        /// pLayerName is not blank.
        /// </summary>
        private DbBlockReference LoadEntities(string pPath, string pLayerName = null)
        {
            var entities = Document.InsertPlanning(pPath, false);
            if (entities.Count == 0)
                return null;
            var blockRef = Document.Blocks.Group(entities, string.Empty);

            if (!string.IsNullOrWhiteSpace(pLayerName))
            {
                blockRef.Layer = pLayerName;
            }
            return blockRef;
        }
    }
}
