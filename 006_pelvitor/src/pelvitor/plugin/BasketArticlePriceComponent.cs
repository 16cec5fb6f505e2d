/*
 * One named part of an article's sales price, pairing a name with a calculation item; the empty
 * constructor leaves both null until the setters are used.
 */
using BriteMex;

namespace pelvitor.plugin
{
internal class BasketArticlePriceComponent : IBasketArticlePriceComponent
{
    private IBasketCalcItem mPrice;
    private string mName;

    public BasketArticlePriceComponent()
    {
    }

    // --- IBasketArticlePriceComponent implementation -----------

    public virtual IBasketCalcItem Price
    {
        get { return mPrice; }
        set { mPrice = value; }
    }

    public virtual string Name
    {
        get { return mName; }
        set { mName = value; }
    }
}
}
