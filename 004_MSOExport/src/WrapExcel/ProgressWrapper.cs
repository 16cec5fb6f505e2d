/*
 * Drives a single host progress bar for one export. The total is twice the number of basket items
 * (one pass for the article list, one for the form) plus four steps for the cost calculation. Each
 * pass keeps its own counter capped at its share, and their sum is reported. The bar ends on End,
 * Dispose or finalization; End also drops the host reference, so any later End does nothing.
 */
using System;
using BriteMex;

namespace MSOExport.WrapExcel
{
    internal class ProgressWrapper : IDisposable
    {
        const int headCalculationSteps = 4;
        private IAppManager appMan;
        private IBasket basket;
        private readonly int basketItemAmount;
        private readonly int overallEndProgress;
        private readonly uint progressId;
        private int articleListProgress = 0;
        private int formularProgress = 0;
        private int headCalculationProgress = 0;

        public ProgressWrapper(IAppManager appMan, IBasket basket)
        {
            this.appMan = appMan;
            this.basket = basket;
            // The count includes the root folder itself, hence the subtraction. Example: root with
            // two articles, one having a child, counts 4, so basketItemAmount = 3 and
            // overallEndProgress = 2 × 3 + 4 = 10.
            basketItemAmount = CountPrintableElements(basket.RootFolder) - 1;
            overallEndProgress = 2 * basketItemAmount + headCalculationSteps;
            progressId = appMan.StartProgress(I18N._("Exporting articles..."), overallEndProgress, false);
        }

        ~ProgressWrapper()
        {
            // Force manual End, because otherwise this terminates too late by Garbage Collector.
            this.Dispose();
        }

        public void End()
        {
            // The null check lets Dispose and the finalizer both call End without ending the same
            // progress twice.
            appMan?.EndProgress(progressId);
            appMan = null;
            basket = null;
        }

        public void IncreaseProgressForArticleList()
        {
            // Capping keeps extra calls from spilling into another pass's share of the total.
            articleListProgress = Math.Min(articleListProgress + 1, basketItemAmount);
            UpdateProgress();
        }

        public void IncreaseProgressForFormular()
        {
            formularProgress = Math.Min(formularProgress + 1, basketItemAmount);
            UpdateProgress();
        }

        public void IncreaseProgressForHeadCalculation()
        {
            headCalculationProgress = Math.Min(headCalculationProgress + 1, headCalculationSteps);
            UpdateProgress();
        }

        /// <summary>
        /// Counts the node and all its descendants recursively; a null node counts 0.
        /// </summary>
        private static int CountPrintableElements(IBasketItem basket)
        {
            int count = 0;
            if (basket == null)
            {
                return count;
            }
            count++;

            foreach(var child in basket.Children)
            {
                count += CountPrintableElements(child);
            }
            return count;
        }

        private void UpdateProgress()
        {
            appMan.SetProgress(progressId, articleListProgress + formularProgress + headCalculationProgress);
        }

        public void Dispose()
        {
            this.End();
        }
    }
}
