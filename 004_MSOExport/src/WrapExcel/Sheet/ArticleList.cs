/*
 * Fills the article-list sheet. Each basket item becomes one row, split across three sub-tables
 * (general info, buying and selling) placed side by side; each sub-table's HeaderElements sets how
 * many columns it takes. Items are written depth-first, each child below its parent. The footer
 * then applies each sub-table's column formatting over rows 3 through the last row written.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using BriteMex;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace MSOExport.WrapExcel.Sheet
{
    partial class ArticleList : ElementList
    {
        private ArticleSubTable.ISubTable[] _subTables;
        public ArticleList(IBasket basket, Worksheet sheet, ProgressWrapper progressWrapper = null) : base(basket, sheet, I18N._("Article List"), progressWrapper)
        {
        }

        protected override void AddElement(IBasketItem item)
        {
            int currentColumn = 1;
            foreach (var subtable in this.SubTables)
            {
                // Example: if GeneralInfo has 5 header elements and Buy has 3, the sub-tables
                // start at columns 1, 6 and 9.
                int nextColumn = currentColumn + subtable.HeaderElements;
                subtable.WriteProductToSheet(this.CurrentRow, currentColumn, item, this.worksheet);
                currentColumn = nextColumn;
            }
            // The row advances before recursing, so children land below their parent, and each
            // item adds one progress step.
            this.CurrentRow++;
            progressWrapper?.IncreaseProgressForArticleList();
            foreach (var child in item.Children)
            {
                this.AddElement(child);
            }
        }
        
        protected override void WriteFooter()
        {
            int currentColumn = 1;
            foreach (var subtable in this.SubTables)
            {
                int nextColumn = currentColumn + subtable.HeaderElements;
                // CurrentRow already points past the last item, hence the minus one.
                subtable.SetFormatingOnColumnsAfterAddingItems(3, this.CurrentRow - 1,
                    currentColumn, this.worksheet);
                currentColumn = nextColumn;
            }
        }

        /// <summary>
        /// Created once and reused for every row and the footer, so all rows share one column
        /// layout.
        /// </summary>
        private ArticleSubTable.ISubTable[] SubTables
        {
            get
            {
                if (_subTables == null)
                {
                    _subTables = new ArticleSubTable.ISubTable[]
                    {
                    new ArticleSubTable.GeneralInfo(this.basket),
                    new ArticleSubTable.Buy(this.basket),
                    new ArticleSubTable.Sale(this.basket)
                    };
                }
                return _subTables;
            }
        }
    }

}
