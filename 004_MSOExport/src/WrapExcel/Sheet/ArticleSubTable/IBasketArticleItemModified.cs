using System;

using BriteMex;

namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	/// <summary>
	/// Wraps a basket item and lazily derives header-level discount, surcharge, adjusted net and
	/// margin from basket totals.
	/// </summary>
	internal class IBasketArticleItemModified
	{
		readonly IBasket basket;
		readonly IBasketArticleItem item;

		IBasketCalcItem headDiscount;
		IBasketCalcItem headAddCharge;
		IBasketCalcItem adjustedNetto;
		IBasketCalcItem adjustedMargin;

		readonly Thumbnail thumbnail;

		public IBasketArticleItemModified(IBasket basket, IBasketArticleItem item)
		{
			this.item = item;
			this.basket = basket;
			// Thumbnail is loaded once at construction, so the image file is read only once per
			// item.
			this.thumbnail = Thumbnail.Load(item?.GeneratedImage);
		}

		public IBasketArticleItem Article
		{
			get
			{
				return this.item;
			}
		}

		public string Currency
		{
			get
			{
				return this.basket.Calculation.CurrencyUnit;
			}
		}

		public IBasketCalcItem HeadDiscount
		{
			get
			{
				// The cache uses null as "not computed"; the calculators always return a new
				// object, so each runs at most once.
				if (headDiscount == null)
					headDiscount = CalculateHeadDiscount();
				return headDiscount;
			}
		}

		public IBasketCalcItem HeadAddCharge
		{
			get
			{
				if (headAddCharge == null)
					headAddCharge = CalculateHeadAddCharge();
				return headAddCharge;
			}
		}

		public IBasketCalcItem AdjustedNetto
		{
			get
			{
				if (adjustedNetto == null)
					adjustedNetto = CalculateAdjustedNetto();
				return adjustedNetto;
			}
		}

		public IBasketCalcItem AdjustedMargin
		{
			get
			{
				if (adjustedMargin == null)
					adjustedMargin = CalculateAdjustedMargin();
				return adjustedMargin;
			}
		}

		public Thumbnail Thumbnail
		{
			get
			{
				return this.thumbnail;
			}
		}

		IBasketCalcItem CalculateHeadDiscount()
		{
			// Header discount and surcharge are spread onto each article in proportion to its net
			// price.
			return CalculatePercentageValueBasedOnRelative(this.basket.Calculation.HeaderDiscount.Relative, this.Article?.Calculation?.NetPrice);
		}

		IBasketCalcItem CalculateHeadAddCharge()
		{
			return CalculatePercentageValueBasedOnRelative(this.basket.Calculation.HeaderAddCharge.Relative, this.Article?.Calculation?.NetPrice);
		}

		IBasketCalcItem CalculatePercentageValueBasedOnRelative(Currency relative, IBasketCalcItem baseP)
		{
			var calculation = basket.Calculation;
			// Example: relative 10 and single net 50 give factor 0.1 and a single amount of 5; a
			// null relative gives 0.
			var relFactor = (relative != null ? relative.Value : 0) / 100;
			var single = new Currency(baseP?.Single?.Unit, relFactor * (baseP?.Single?.Value ?? 0));
			var relFactorT = (relative != null ? relative.Value : 0) / 100;
			var total = new Currency(baseP?.Total?.Unit, relFactorT * (baseP?.Total?.Value ?? 0));
			return new IBasketCalcItem()
			{
				Relative = new Currency(relative),
				Single = single,
				Total = total
			};
		}

		IBasketCalcItem CalculateAdjustedNetto()
		{
			var netto = this.Article?.Calculation?.NetPrice;
			var headDiscount = this.HeadDiscount;
			var headAddCharge = this.HeadAddCharge;
			// Adjusted net = article net + header surcharge − header discount, for both single and
			// total.
			var single = new Currency(netto?.Single?.Unit, (netto?.Single?.Value ?? 0) + (headAddCharge?.Single?.Value ?? 0) - (headDiscount?.Single?.Value ?? 0));
			var totals = new Currency(netto?.Total?.Unit, (netto?.Total?.Value ?? 0) + (headAddCharge?.Total?.Value ?? 0) - (headDiscount?.Total?.Value ?? 0));
			return new IBasketCalcItem()
			{
				Relative = null,
				Single = single,
				Total = totals
			};
		}

		IBasketCalcItem CalculateAdjustedMargin()
		{
			var nett = this.AdjustedNetto;
			var purch = this.Article?.Calculation?.PurchasePrice;
			// A zero purchase total returns all-zero margins instead of dividing by zero in the
			// percentage below.
			if ((purch?.Total?.Value ?? 0) == 0)
				return new IBasketCalcItem()
				{
					Relative = new Currency("%", 0),
					Single = new Currency(purch?.Single?.Unit, 0),
					Total = new Currency(purch?.Total?.Unit, 0)
				};
			var mrg = (nett?.Total?.Value ?? 0) - (purch?.Total?.Value ?? 0);
			// Margin percent is relative to purchase: net 120 over purchase 100 gives 20.
			var perc = new Currency(nett?.Single?.Unit, mrg * 100 / purch.Total.Value);
			var marginSingle = (nett?.Single?.Value ?? 0) - (purch?.Single?.Value ?? 0);
			var single = new Currency(nett.Single.Unit, marginSingle);
			var totals = new Currency(nett?.Total?.Unit, mrg);
			return new IBasketCalcItem()
			{
				Relative = perc,
				Single = single,
				Total = totals
			};
		}
	}
}
