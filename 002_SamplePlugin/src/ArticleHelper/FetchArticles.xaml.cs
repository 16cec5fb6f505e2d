/*
 * Shows a window that lists the order basket's articles and selects the model-space entity behind
 * the chosen row. The constructor generates the basket once and keeps it in a field. It flattens
 * the basket's folder tree into DisplayArticle rows for the list. The Select button takes the
 * row's BasketID and searches model space for an article entity whose information carries the same
 * ID. That entity then becomes the only selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using BriteMex;

namespace SamplePlugin.ArticleHelper
{
    /// <summary>
    /// Interaction logic for FetchArticles.xaml
    /// </summary>
    public partial class FetchArticles : System.Windows.Window
    {
        /************************************
         * View Model which is binding to the UI
         ***********************************/
        public class DisplayArticle
        {
            /// <summary>
            /// Row data is pre-formatted as strings for binding. BasketID links a row back to its
            /// drawing entity.
            /// </summary>
            public System.Windows.Media.ImageSource ImageSrc { get; set; }
            public string Position { get; set; } = "";
            public string DisplayText { get; set; } = "";
            public string PricePerPiece { get; set; } = "";
            public string Amount { get; set; } = "0";

            public string BasketID { get; set; } = null;
        }

        /************************************
         *  Private fields
         ***********************************/
        private DocumentManager Document { get; set; }
        private IArticleManager PelvitorArticles { get; set; }
        /// <summary>
        /// MakeBasket must assign this before rows are built, because both CreateDisplayArticle
        /// overloads read its available languages.
        /// </summary>
        private IBasket basket = null;

        /************************************
         *  Public interface
         ************************************/
        public FetchArticles(DocumentManager pDocumentManager, IArticleManager pArticleManager)
        {
            Document = pDocumentManager;
            PelvitorArticles = pArticleManager;
            InitializeComponent();
            // Runs after InitializeComponent, because listBox exists only from then on.
            LoadArticlesIntoUI();
        }

        /************************************
         *  Article Fetching
         ***********************************/
        private void LoadArticlesIntoUI()
        {
            basket = MakeBasket();
            listBox.ItemsSource = RecursiveGetArticles(basket.RootFolder, false);
        }

        private IBasket MakeBasket()
        {
            // Folders without articles are left out; the basket is not recalculated, as no
            // Prepare* flag is given.
            BasketGenerationFlags flags = BasketGenerationFlags.IgnoreEmptyFolders;
            List<string> layoutIDs = new List<string>();
            return PelvitorArticles.GenerateBasket(flags, layoutIDs.AsReadOnly());
        }

        /// <summary>
        /// Walks the tree in pre-order, so each row comes before its children's rows, and the
        /// children of articles are walked too. With showNonArticle false, only article items
        /// produce rows. For example, a root folder holding article A, with child B under A, yields
        /// [A, B].
        /// </summary>
        private List<DisplayArticle> RecursiveGetArticles(IBasketItem item, bool showNonArticle)
        {
            //to get the hole tree walk recursivly through all chilren of basket
            DisplayArticle displayArticle = null;
            var article = item as IBasketArticleItem;
            if (article != null)
            {
                //is an article
                displayArticle = CreateDisplayArticle(article);
            }
            else
            {                
                //to show the tree, i add the rest of the basket to the View (helpful for debuging the structure)
                if (showNonArticle)
                    displayArticle = CreateDisplayArticle(item);
            }


            List<DisplayArticle> article1 = new List<DisplayArticle>();
            if (displayArticle != null)
                article1.Add(displayArticle);
            foreach (var child in item.Children)
            {
                article1.AddRange(RecursiveGetArticles(child, showNonArticle));
            }
            return article1;
        }

        private void SelectEntity(string basketID)
        {
            if (string.IsNullOrWhiteSpace(basketID))
                return;

            // With recursive set to false, only direct model-space entities are checked, so an
            // article nested inside a block reference leads to the message below.
            var reference = GetEntityForBasketId(Document.ModelSpace, basketID, false);
            if (reference== null)
            {
                //weird!? we cant find the reference in ModelSpace
                string msg = "BasketID " + basketID + " not found in ModelSpace";
                BriteMex.MessageBox.Show(BriteMex.MessageBox.Icon.Warning, msg);
                return;
            }
            

            // Replaces the current selection with this one entity.
            Document.SetSelection(new List<DbEntity>() { reference });
        }

        /// <summary>
        /// Checks all direct entities of a block before descending into its block references, and
        /// returns the first match found.
        /// </summary>
        DbEntity GetEntityForBasketId(Block block, string basketID, bool recursive)
        {
            if (block == null)
                return null;
            //first we got for all article entities in this Block
            foreach (var item in block.GetEntities())
            {
                if (CompareEntityWithBasketID(item, basketID))
                    return item;
            }
            if (!recursive)
                return null;

            //if we dont find the basket ID in this block we have to go one level deaper and try again
            foreach (var item in block.GetEntities<DbBlockReference>())
            {
                // The block is looked up through the reference's Id.
                Block children = Document.Blocks.GetBlock(item.Id);
                var entity1 = GetEntityForBasketId(children, basketID, recursive);
                if (entity1 != null)
                    return entity1;
            }
            return null;
        }

        /// <summary>
        /// Entities with a blank Id, or that are not articles, never match. Missing information
        /// compares as null, which cannot equal basketID because SelectEntity rejects blank IDs.
        /// </summary>
        bool CompareEntityWithBasketID(DbEntity entity, string basketID)
        {
            var id = entity.Id;
            if (string.IsNullOrWhiteSpace(id))
                return false;
            //we can have enities without an articleID like other BlockReferences or Polylines
            if (PelvitorArticles.IsArticle(id))
            {
                var articleEntity = PelvitorArticles.GetArticleEntity(id);
                if (articleEntity?.GetInformation()?.BasketId == basketID)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// With no image path, the row gets an empty BitmapImage. OnLoad reads the file fully at
        /// EndInit, and IgnoreImageCache forces it to be read again rather than reused.
        /// </summary>
        private DisplayArticle CreateDisplayArticle(IBasketArticleItem item)
        {
            //create the image
            BitmapImage image = new BitmapImage();
            if (!string.IsNullOrWhiteSpace(item?.ArticleImage))
            {
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
                image.UriSource = new Uri(item.ArticleImage);
                image.EndInit();
            }

            decimal amount;
            // A missing calculation gives a quantity of 0. "N" formats with group separators and
            // two decimals in the current culture, so a value of 1234.5 becomes "1,234.50" in
            // en-US, followed by the unit in parentheses when one is present.
            amount = item.Calculation?.Quantity ?? 0;
            var price = item.Calculation?.GrossPrice;
            string pricePerPiece = (price?.Single?.Value ?? 0).ToString("N");
            var unit = price?.Single?.Unit;
            if (unit != null)
            {
                pricePerPiece += " (";
                pricePerPiece += unit;
                pricePerPiece += ")";
            }
            DisplayArticle displayArticle = new DisplayArticle()
            {
                Position = item.Position,
                ImageSrc = image,
                DisplayText = item.GetDescription(BasketArtDescrType.Default, basket?.AvailableLanguages?.First()),
                PricePerPiece = pricePerPiece,
                Amount = amount.ToString("N"),
                BasketID = item.Id
            };
            return displayArticle;
        }

        /// <summary>
        /// Used only for folders and other non-article items. They get their label, no image and a
        /// fixed amount of 1.
        /// </summary>
        private DisplayArticle CreateDisplayArticle(IBasketItem item)
        {
            DisplayArticle displayArticle = new DisplayArticle()
            {
                Position = item.Position,
                ImageSrc = null,
                DisplayText = item.GetLabel(basket?.AvailableLanguages?.First()),
                PricePerPiece = string.Empty,
                Amount = (1).ToString("N"),
                BasketID = item.Id
            };
            return displayArticle;
        }

        private void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            var displayArticle = listBox.SelectedItem as DisplayArticle;
            // With no row selected, BasketID is null and SelectEntity returns without doing
            // anything.
            SelectEntity(displayArticle?.BasketID);
        }
    }
}
