/*
 * Shows the document's blocks as a tree, where each block item holds one child per entity, and
 * forwards selections to SceneExplorer so it can draw bounding boxes. Selecting an entity that is
 * a block reference also paints the tree item of the referenced block red, while selecting a block
 * clears that mark. The tree is filled only when the update button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using BriteMex;


namespace SamplePlugin.SceneExplorer
{
    /// <summary>
    /// Interaction logic for SceneExplorerView.xaml
    /// </summary>
    public partial class SceneExplorerView : UserControl
    {
        /// <summary>
        /// Items currently painted red, kept so TagItem can undo exactly these.
        /// </summary>
        private List<TreeViewItem> mTaggedItems;
        private SceneExplorer mSceneExplorer;
        private DocumentManager mDocument;

        public SceneExplorerView(SceneExplorer pSceneExplorer, DocumentManager pDocument)
        {
            mDocument = pDocument;
            mSceneExplorer = pSceneExplorer;
            mTaggedItems = new List<TreeViewItem>();
            this.InitializeComponent();
        }

        /// <summary>
        /// Update the tree view from the blocks in the document.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void updateButton_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the tree from scratch. Entity headers read "Id : TypeName", and
            // EntityItem_Selected reads the id back as the text before the first space, so this
            // format must be kept and ids must not contain spaces.
            blockTreeView.Items.Clear();
            foreach (string blockName in mDocument.Blocks.GetAllBlockNames())
            {
                TreeViewItem blockItem = new TreeViewItem();
                blockItem.Header = blockName;
                blockItem.Selected += new RoutedEventHandler(BlockItem_Selected);

                foreach (DbEntity entity in mDocument.Blocks.GetBlock(blockName).GetEntities())
                {
                    string entityDesc = entity.Id + " : " + entity.GetType().Name;
                    TreeViewItem entityItem = new TreeViewItem();
                    entityItem.Header = entityDesc;
                    entityItem.Selected += new RoutedEventHandler(EntityItem_Selected);
                    blockItem.Items.Add(entityItem);
                }
                blockTreeView.Items.Add(blockItem);
            }
        }

        /// <summary>
        /// TreeViewItem.Selected bubbles, so selecting an entity also raises this handler on its
        /// block item; the loop below tells the two cases apart.
        /// </summary>
        private void BlockItem_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewItem blockItem = sender as TreeViewItem;
            foreach (TreeViewItem lItem in blockItem.Items)
            {
                if (lItem.IsSelected)
                {
                    // Skip the block reference if any of the entities are selected.
                    return;
                }
            }
            mSceneExplorer.BlockSelected(blockItem.Header.ToString());
            TagItem("");
        }

        void EntityItem_Selected(object sender, RoutedEventArgs e)
        {
            // Takes the text before the first space; for example, "X : DbPoint" gives "X".
            string id = (sender as TreeViewItem).Header.ToString().Split(' ')[0];
            mSceneExplorer.EntitySelected(id);

            DbBlockReference lEntity = null;
            try
            {
                // FromId may throw for an id it cannot resolve, and in that case, as for an entity
                // that is not a reference, the mark is cleared.
                lEntity = DbEntity.FromId(id) as DbBlockReference;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            TagItem(lEntity != null ? lEntity.Block : "");
        }

        /// <summary>
        /// ClearValue removes the local red so each item returns to its inherited colour. Only
        /// top-level block items are searched, and at most the first match is marked.
        /// </summary>
        private void TagItem(string pHeader)
        {
            foreach (TreeViewItem lItem in mTaggedItems)
            {
                lItem.ClearValue(Control.ForegroundProperty);
            }
            mTaggedItems.Clear();

            foreach (TreeViewItem lItem2 in blockTreeView.Items)
            {
                if (lItem2.Header.Equals(pHeader))
                {
                    // Highlight if it matches this entity's symbol
                    lItem2.Foreground = Brushes.Red;
                    mTaggedItems.Add(lItem2);
                    break;
                }
            }
        }


    }
}
