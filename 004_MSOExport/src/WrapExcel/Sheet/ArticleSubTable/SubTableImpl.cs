using System;
using System.Collections.Generic;
using System.Linq;

using BriteMex;

using NGettext;

using Excel = Microsoft.Office.Interop.Excel;

namespace MSOExport.WrapExcel.Sheet.ArticleSubTable
{
	internal abstract partial class SubTableImpl : ISubTable
	{
		protected string _title;
		protected IBasket basket;
		public abstract void GetContent(IBasketArticleItemModified bItemMod, ref object[] ret);


		protected List<string> _header = new List<string>();

		public SubTableImpl(string title, IBasket basket)
		{
			this._title = title;
			this.basket = basket;
		}

		public string Title
		{
			get
			{
				return _title;
			}
		}

		/// <summary>
		/// An empty header still yields one blank cell, matching HeaderElements never dropping
		/// below 1.
		/// </summary>
		public string[] HeaderLine2
		{
			get
			{
				if (_header.Count < 1)
					return new string[] { "" };
				return _header.ToArray();
			}
		}

		public int HeaderElements
		{
			get
			{
				// At least one column is reserved so a table without headers still occupies space
				// in the sheet.
				return Math.Max(1, _header.Count);
			}
		}

		public virtual void SetFormatingOnColumnsBeforeAddingItems(int startRow, int endRow, int startColumn, Excel.Worksheet sheet)
		{
		}

		public virtual void SetFormatingOnColumnsAfterAddingItems(int startRow, int endRow, int startColumn, Excel.Worksheet sheet)
		{
		}

		public string Currency
		{
			get
			{
				return basket.Calculation.CurrencyUnit;
			}
		}

		public string Lang
		{
			get
			{
				// The first available language is used for every localized text of the export.
				return this.basket.AvailableLanguages.First();
			}
		}

		protected virtual void SetSpecialContent(int row, int startColumn, IBasketArticleItemModified bItemMod, Excel.Worksheet sheet)
		{
		}
	}
}
