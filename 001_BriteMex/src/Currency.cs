namespace BriteMex
{
  /// <summary>
  /// An amount of money in a currency unit, e.g. 300 "EUR". Basket calculations also use it for
  /// percentages with the unit "%". The unit may be null. Instances do not change.
  /// </summary>
  public sealed class Currency
  {
    private readonly string mUnit;
    private readonly decimal mValue;

    /// <summary>
    /// Creates the amount pValue in the unit pUnit.
    /// </summary>
    public Currency(string pUnit, decimal pValue)
    {
      mUnit = pUnit;
      mValue = pValue;
    }

    /// <summary>
    /// Copies pOther. A null pOther gives an amount of 0 with no unit.
    /// </summary>
    public Currency(Currency pOther)
    {
      if (pOther != null)
      {
        mUnit = pOther.mUnit;
        mValue = pOther.mValue;
      }
    }

    /// <summary>
    /// The currency code, e.g. "EUR", or "%" for a relative amount; may be null.
    /// </summary>
    public string Unit
    {
      get { return mUnit; }
    }

    /// <summary>
    /// The amount.
    /// </summary>
    public decimal Value
    {
      get { return mValue; }
    }
  }
}
