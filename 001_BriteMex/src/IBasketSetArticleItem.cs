/*
 * Extends a basket article with a collapsed flag, which starts out false and has no public setter.
 */
namespace BriteMex
{
    public partial class IBasketSetArticleItem : IBasketArticleItem
    {
        protected bool mIsCollapsed;

        internal IBasketSetArticleItem(IBasket pBasket)
            : base(pBasket)
        {
            mIsCollapsed = false;
        }

        public bool IsCollapsed
        {
            get
            {
                return mIsCollapsed;
            }
        }
    }
}
