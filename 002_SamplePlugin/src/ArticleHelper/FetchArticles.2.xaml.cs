/*
 * Lists the articles of a freshly generated basket in a WPF list box and, when the button is
 * clicked, selects the model-space entity whose article information carries the chosen row's
 * basket ID. The constructor builds the basket once and flattens its folder tree depth-first into
 * DisplayArticle rows. The stored basket is reused later to pick the description language. The
 * entity search covers only the direct entities of ModelSpace, because SelectEntity passes
 * recursive as false.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using BriteMex;

namespace SamplePlugin.ArticleHelper
{
    /// <summary>
    /// Interaktionslogik für FetchArticles.xaml
    /// </summary>
    public partial class FetchArticles : Window
    {
		/// <summary>
		/// Row model bound to the list box; price and amount are preformatted strings rather than
		/// numbers.
		/// </summary>
		public class DisplayArticle
		{
			public ImageSource ImageSrc { get; set; }
			public string Position { get; set; } = "";
			public string DisplayText { get; set; } = "";
			public string PricePerPiece { get; set; } = "";
			public string Amount { get; set; } = "0";
			public string BasketID { get; set; }
		}

		private DocumentManager Document;
		private IArticleManager PelvitorArticles;
		private IBasket basket;

		public FetchArticles(DocumentManager pDocumentManager, IArticleManager pArticleManager)
        {
			Document = pDocumentManager;
			PelvitorArticles = pArticleManager;
			InitializeComponent();

			// Must follow InitializeComponent, since listBox is created there.
			LoadArticlesIntoUI();
		}

		private void LoadArticlesIntoUI()
		{		

			// The basket field has to be set before the tree walk, because CreateDisplayArticle
			// reads basket.AvailableLanguages while building each row.
			basket = MakeBasket();
			listBox.ItemsSource = RecursiveGetArticles(basket.RootFolder, false);
		}


		private IBasket MakeBasket()
		{
			var flags =
				BasketGenerationFlags.SetNetPriceInCalcItem |
				BasketGenerationFlags.SetArtDescr |
				BasketGenerationFlags.InLoopGeometryData;
			// An empty list of preferred languages is passed to GenerateBasket.
			var preferredLanguages = new List<string>();

			return PelvitorArticles.GenerateBasket(flags, preferredLanguages.AsReadOnly());
		}

		/// <summary>
		/// Recursively aggregate all articles in the tree
		/// </summary>
		private List<DisplayArticle> RecursiveGetArticles(IBasketItem item, bool showNonArticle)
		{

			// Pre-order walk: a node's own row comes before its children's rows. When
			// showNonArticle is false, folders add no row, but their children are still visited.
			DisplayArticle result = null;

			if (item is IBasketArticleItem itemAsArticle)
			{
				result = CreateDisplayArticle(itemAsArticle);
			}
			else if (showNonArticle)
			{
				result = CreateDisplayArticle(item);
			}
			var results = new List<DisplayArticle>();
			
			if (result != null)
			{
				results.Add(result);
			}
			foreach (var c in item.Children)
			{
				results.AddRange(RecursiveGetArticles(c, showNonArticle));
			}

			return results;
		}

		private void SelectEntity(string basketID)
		{
			// Also covers the null that SelectButton_Click passes when no row is selected.
			if (string.IsNullOrWhiteSpace(basketID)) { return; }

			// With recursive false, articles nested inside block references in ModelSpace are not
			// found, and the not-found message is shown.
			var entity = GetEntityForBasketId(Document.ModelSpace, basketID, false);

			if (entity is null)
			{
				var msg = "BasketID "+basketID+ " not found in ModelSpace";
				BriteMex.MessageBox.Show(BriteMex.MessageBox.Icon.Eek, msg);
				return;
			}

			Document.SetSelection(new List<DbEntity>() { entity });
		}

		private DbEntity GetEntityForBasketId(Block block, string basketID, bool recursive)
		{
			if (block is null)
			{
				return null;
			}
			foreach (var entity in block.GetEntities())
			{
				if (CompareEntityWithBasketID(entity, basketID))
				{
					return entity;
				}
			}

			// With recursive true, each block reference's block is searched depth-first and the
			// first match is returned.
			if(recursive==false)
			{
				return null;
			}

			foreach(var blockRef in block.GetEntities<DbBlockReference>())
			{
				var blockOfEntity = Document.Blocks.GetBlock(blockRef.Id);
				var foundEntity =  GetEntityForBasketId(blockOfEntity, basketID, recursive);
				if (!(foundEntity is null))
				{
					return foundEntity;
				}
			}
			return null;
		}

		private bool CompareEntityWithBasketID(DbEntity entity, string basketID)
		{
			// Looks up if the given entity is an Article with the given basket ID
			// Entity must have an article ID
			var id = entity.Id;
			// An entity without an id cannot be an article, so it is skipped before the article
			// manager is queried.
			if (string.IsNullOrWhiteSpace(id)) { return false; }
			// Entity is an article and its basket ID is given basketID
			if (PelvitorArticles.IsArticle(id) && 
				PelvitorArticles.GetArticleEntity(id)?.GetInformation()?.BasketId == basketID)
			{
				return true;
			}

			return false;
		}


		private DisplayArticle CreateDisplayArticle(IBasketArticleItem item)
		{
			// Create the image source from BasketItem image URI
			BitmapImage ImageSrc = new BitmapImage();
			// Without an image URI, an uninitialized BitmapImage is still assigned to the row.
			if (!string.IsNullOrWhiteSpace(item?.ArticleImage))
			{
				ImageSrc.BeginInit();
				// OnLoad reads the whole image at EndInit, and IgnoreImageCache makes WPF reload
				// it instead of reusing a cached copy of the same URI.
				ImageSrc.CacheOption = BitmapCacheOption.OnLoad;
				ImageSrc.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
				ImageSrc.UriSource = new Uri(item.ArticleImage);
				ImageSrc.EndInit();
			}
			// Create the amount string from BasketItem calculation quantity
			decimal amount = item.Calculation?.Quantity ?? 0;
			// Create the price string from BasketItem calculation price/unit,
			// if possible with the unit
			IBasketCalcItem PricePerPieceCalc = item.Calculation?.GrossPrice;
			// "N" formats with group separators and two decimals; under en-US culture, 12.5 with
			// unit "x" becomes "12.50 (x)". A missing price shows as "0.00".
			string PricePerPiece = (PricePerPieceCalc?.Single?.Value ?? 0).ToString("N");
			string PricePerPieceUnit = PricePerPieceCalc?.Single?.Unit;
			if (PricePerPieceUnit != null)
			{
				PricePerPiece += " (";
				PricePerPiece += PricePerPieceUnit;
				PricePerPiece += ")";
			}

			var result = new DisplayArticle()
			{
				Position = item.Position,
				ImageSrc = ImageSrc,
				DisplayText = item.GetDescription(BasketArtDescrType.Free, basket?.AvailableLanguages?.First()),
				PricePerPiece = PricePerPiece,
				Amount = amount.ToString("N"),
				BasketID = item.Id,
			};

			return result;
		}

		/// <summary>
		/// Non-article rows show their label, no image and no price, and a fixed amount of 1.
		/// </summary>
		private DisplayArticle CreateDisplayArticle(IBasketItem item)
		{
			// Create a dummy BasketItem 
			var result = new DisplayArticle()
			{
				Position = item.Position,
				ImageSrc = null,
				DisplayText = item.GetLabel(basket?.AvailableLanguages?.First()),
				PricePerPiece = string.Empty,
				Amount = 1.ToString("N"),
				BasketID = item.Id,
			};

			return result;
		}

		private void SelectButton_Click(object sender, RoutedEventArgs e)
		{
			// The "as" cast yields null when nothing is selected, so no selection happens.
			var selectedArticle = listBox.SelectedItem as DisplayArticle;
			SelectEntity(selectedArticle?.BasketID);
		}
	}
}
