/*
 * Holds the three Currency amounts of one calculation line, relative, single and total, each with
 * a public setter; until set, they keep the default value of Currency.
 */
using System;

using BriteMex;

namespace pelvitor.plugin
{
internal class BasketCalcItem : IBasketCalcItem
{
    private Currency mRelative;
    private Currency mSingle;
    private Currency mTotal;

    public BasketCalcItem()
    {
    }

    // --- IBasketCalcItem implementation -----------

    public virtual Currency Relative
    {
        get { return mRelative; }
        set { mRelative = value; }
    }

    public virtual Currency Single
    {
        get { return mSingle; }
        set { mSingle = value; }
    }

    public virtual Currency Total
    {
        get { return mTotal; }
        set { mTotal = value; }
    }
}
}
