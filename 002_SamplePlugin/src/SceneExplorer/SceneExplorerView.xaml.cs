/*
 * Shows the drawing's blocks and their entities in a tree, forwards a selection to SceneExplorer
 * for highlighting, and colors the tree item of a related block red. The tree is filled only when
 * the Update button is pressed; block items carry the block name and entity items carry the entity
 * id followed by its type name, and the selection handlers read those headers back. Colors come
 * from brush resources that the XAML binds with DynamicResource, so ApplyTheme can swap them at
 * any time, including through the DarkMode property.
 */
using System;
using System.Collections.Generic;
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
        /// List of selected tree view items.
        /// </summary>
        List<TreeViewItem> mTaggedItems;

        SceneExplorer mSceneExplorer;

        DocumentManager mDocument;

        bool mDarkMode = false;

        public SceneExplorerView(SceneExplorer pSceneExplorer, DocumentManager pDocument)
        {
            mDocument = pDocument;
            mSceneExplorer = pSceneExplorer;
            mTaggedItems = new List<TreeViewItem>();
            // ApplyTheme runs after InitializeComponent so the brushes go into the loaded
            // control's resources; mDarkMode is still false here, so the light theme is used.
            InitializeComponent();
            ApplyTheme();
        }

        /// <summary>
        /// Update button handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateButton_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilding from scratch drops the earlier items together with their handlers.
            blockTreeView.Items.Clear();
            foreach (string blockName in mDocument.Blocks.GetAllBlockNames())
            {
                TreeViewItem blockItem = new TreeViewItem();
                blockItem.Header = blockName;
                blockItem.Selected += BlockItem_Selected;

                BriteMex.Block b = mDocument.Blocks.GetBlock(blockName);
                foreach (DbEntity e1 in b.GetEntities())
                {
                    // The id comes first and is followed by a space, which EntityItem_Selected
                    // relies on when it splits the header; an id containing a space would be cut
                    // at that space.
                    string header = e1.Id + " : " + e1.GetType().Name;
                    TreeViewItem entityItem = new TreeViewItem();
                    entityItem.Header = header;
                    entityItem.Selected += EntityItem_Selected;
                    blockItem.Items.Add(entityItem);
                }
                blockTreeView.Items.Add(blockItem);
            }
        }

        /// <summary>
        /// Shows given block and taggs the first parent block.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BlockItem_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewItem itm = sender as TreeViewItem;
            // TreeViewItem.Selected bubbles, so selecting an entity also raises this handler on
            // its block item; returning here keeps the entity's highlight from being replaced by
            // the whole block's.
            foreach (TreeViewItem child in itm.Items)
                if (child.IsSelected)
                    return;
            mSceneExplorer.BlockSelected(itm.Header.ToString());
            // An empty header matches no named block, so this call only clears the red marking.
            TagItem("");
        }

        /// <summary>
        /// Shows given entity and taggs the first parent block.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntityItem_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewItem itm = sender as TreeViewItem;
            string header = itm.Header.ToString();
            string entityId = header.Split(' ')[0];
            mSceneExplorer.EntitySelected(entityId);
            // Only a block reference points at another block; that block's name is the header of
            // the top-level item to mark red.
            DbBlockReference bref = null;
            try
            {
                bref = DbEntity.FromId(entityId) as DbBlockReference;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            if (bref != null)
            {
                TagItem(bref.Block);
            }
            else
                TagItem("");
        }

        /// <summary>
        /// Taggs an item in view to be red.
        /// </summary>
        /// <param name="pHeader"></param>
        private void TagItem(string pHeader)
        {
            // Earlier tags are reset to the default text color before a new one is set, so at most
            // one item is red at a time.
            foreach (TreeViewItem it in mTaggedItems)
            {
                TreeViewItem itemToFormat = it;
                itemToFormat.ClearValue(Control.ForegroundProperty);
            }
            mTaggedItems.Clear();

            // Only top-level block items are searched, and the first match ends the search.
            foreach (object item in blockTreeView.Items)
            {
                TreeViewItem itm = item as TreeViewItem;
                if (itm.Header.Equals(pHeader))
                {
                    itm.Foreground = Brushes.Red;
                    mTaggedItems.Add(itm);
                    return;
                }
            }
        }

        private void ApplyTheme()
        {
            if (DarkMode)
            {
                // Dark theme: near-white text on near-black fields over a dark gray window.
                Resources["BrushText"] = new SolidColorBrush(Color.FromRgb(250, 250, 250));
                Resources["BrushFillText"] = new SolidColorBrush(Color.FromRgb(18, 18, 18));
                Resources["BrushFillElements"] = new SolidColorBrush(Color.FromRgb(18, 18, 18));
                Resources["BrushWindowFill"] = new SolidColorBrush(Color.FromRgb(52, 52, 52));
            }
            else
            {
                Resources["BrushText"] = new SolidColorBrush(Colors.Black);
                Resources["BrushFillText"] = new SolidColorBrush(Colors.White);
                Resources["BrushFillElements"] = new SolidColorBrush(Colors.LightGray);
                Resources["BrushWindowFill"] = new SolidColorBrush(Colors.Transparent);
            }
        }

        /// <summary>
        /// Apply selected theme to the user interface.
        /// </summary>
        public bool DarkMode
        {
            get => mDarkMode;
            set
            {
                // Brushes are replaced only when the mode really changes.
                if (mDarkMode != value)
                {
                    mDarkMode = value;
                    ApplyTheme();
                }
            }
        }
    }
}
