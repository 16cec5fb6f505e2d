/*
 * Fills one worksheet as a list. The constructor stores the basket, worksheet and optional
 * progress reporter, renames the sheet, then calls Print at once. Print drives the three abstract
 * hooks in a fixed order: the header, one AddElement per top-level child of the basket's root
 * folder, then the footer. Subclasses share CurrentRow, which starts at 1, to track where the next
 * row goes.
 */
using Microsoft.Office.Interop.Excel;
using System;
using BriteMex;

namespace MSOExport.WrapExcel.Sheet
{
    /// <summary>
    /// Worksheet wrapper base class of a list of items.
    /// Controls the items in the worksheet.
    /// </summary>
    internal abstract class ElementList : IDisposable
    {
        /// <summary>
        /// Script exporter basket.
        /// </summary>
        protected readonly IBasket basket;

        /// <summary>
        /// Excel worksheet to fill in.
        /// </summary>
        protected readonly Worksheet worksheet;

        /// <summary>
        /// For progress reporting.
        /// </summary>
        protected readonly ProgressWrapper progressWrapper;

        /// <summary>
        /// Write the header of the list.
        /// </summary>
        protected abstract void WriteHeader();

        /// <summary>
        /// Write an element into the list.
        /// </summary>
        /// <param name="item">Element or folder.</param>
        protected abstract void AddElement(IBasketItem item);

        /// <summary>
        /// Write the footer of the list.
        /// </summary>
        protected abstract void WriteFooter();

        /// <summary>
        /// Remembers the current row to write an element.
        /// Not a constant row to allow more headers and footers.
        /// </summary>
        protected int CurrentRow = 1;

        /// <summary>
        /// Record element or folder, and sorts them.
        /// </summary>
        /// <param name="basket">Script exporter basket.</param>
        /// <param name="sheet">Worksheet target page.</param>
        /// <param name="sheetName">Worksheet target page name.</param>
        /// <param name="progressWrapper">For progress reporting.</param>
        public ElementList(IBasket basket, Worksheet sheet, string sheetName, ProgressWrapper progressWrapper = null)
        {
            // Fields are assigned before Print so that the overridden hooks it calls can already
            // read them.
            this.basket = basket;
            this.worksheet = sheet;
            // May be null, since the parameter defaults to null, so subclasses must check it
            // before reporting progress.
            this.progressWrapper = progressWrapper;
            // Set the sheet name.
            sheet.Name = sheetName;

            // Print runs from the base constructor, so subclass overrides execute before the
            // subclass constructor body has run.
            Print();
        }

        /// <summary>
        /// Print the header and all the children.
        /// </summary>
        protected void Print()
        {
            WriteHeader();

            // Fill in all subitems and folders
            var children = basket.RootFolder?.Children;
            // With a null root folder or null children, only the header and footer are written.
            if (children != null)
            {
                foreach (var bm in children)
                {
                    // Only direct children are passed here; any descent into folders is left to
                    // AddElement.
                    AddElement(bm);
                }
            }

            WriteFooter();
        }

        /// <summary>
        /// Releases only the worksheet; the basket and progress reporter are left untouched.
        /// </summary>
        public void Dispose()
        {
            CommonCommands.ReleaseComObject(this.worksheet);
        }
    }
}
