/*
 * The project settings of the planning (customer, contact, currency, VAT, header and overall
 * article discounts and add charges), kept on the engine's one "projectsettings" object.
 */
using PelvitorEngine;

namespace BriteMex.Articles
{
  internal sealed partial class ProjectSettings
  {
    /// <summary>
    /// Fetches the engine's settings object again on every call; no reference is kept, so each
    /// property read or write goes through Engine.Service("projectsettings").
    /// </summary>
    private static EngineObject getSettings()
    {
      return Engine.Service("projectsettings");
    }

    private static string getText(string pField)
    {
      // Hands "" to Get as the second argument, the form other wrappers here use to give a
      // fallback value for a field that was never set.
      return getSettings().Get(pField, "");
    }

    private static void setText(string pField, string pValue)
    {
      // Writes the value straight onto the shared settings object; the settings live in the
      // engine, so every ProjectSettings instance sees the same values.
      getSettings().Set(pField, pValue);
    }

    /// <summary>
    /// Each text property reads and writes the settings field of exactly its own name, so renaming
    /// a property without keeping the field string would point it at a different stored value.
    /// </summary>
    public string CustomerNumber { get { return getText("CustomerNumber"); } set { setText("CustomerNumber", value); } }
    public string CustomerCompany { get { return getText("CustomerCompany"); } set { setText("CustomerCompany", value); } }
    public string CustomerSalutation { get { return getText("CustomerSalutation"); } set { setText("CustomerSalutation", value); } }
    public string CustomerFirstName { get { return getText("CustomerFirstName"); } set { setText("CustomerFirstName", value); } }
    public string CustomerLastName { get { return getText("CustomerLastName"); } set { setText("CustomerLastName", value); } }
    public string CustomerStreet { get { return getText("CustomerStreet"); } set { setText("CustomerStreet", value); } }
    public string CustomerPostalCode { get { return getText("CustomerPostalCode"); } set { setText("CustomerPostalCode", value); } }
    public string CustomerCity { get { return getText("CustomerCity"); } set { setText("CustomerCity", value); } }
    public string ContactName { get { return getText("ContactName"); } set { setText("ContactName", value); } }
    public string ContactPhone { get { return getText("ContactPhone"); } set { setText("ContactPhone", value); } }
    public string ContactEmail { get { return getText("ContactEmail"); } set { setText("ContactEmail", value); } }
    public string CurrencyUnit { get { return getText("CurrencyUnit"); } set { setText("CurrencyUnit", value); } }

    /// <summary>The VAT rate in percent; the default currency when none was set.</summary>
    public Currency VAT { get { return Module1.getCurrency(getSettings(), "VAT"); } set { Module1.setCurrency(getSettings(), "VAT", value); } }
    /// <summary>
    /// The money values go through Module1.getCurrency and setCurrency under the field name, like
    /// VAT above.
    /// </summary>
    public Currency HeaderAddCharge { get { return Module1.getCurrency(getSettings(), "HeaderAddCharge"); } set { Module1.setCurrency(getSettings(), "HeaderAddCharge", value); } }
    public Currency HeaderDiscount { get { return Module1.getCurrency(getSettings(), "HeaderDiscount"); } set { Module1.setCurrency(getSettings(), "HeaderDiscount", value); } }
    public Currency OverallArticleAddCharge { get { return Module1.getCurrency(getSettings(), "OverallArticleAddCharge"); } set { Module1.setCurrency(getSettings(), "OverallArticleAddCharge", value); } }
    public Currency OverallArticleDiscount { get { return Module1.getCurrency(getSettings(), "OverallArticleDiscount"); } set { Module1.setCurrency(getSettings(), "OverallArticleDiscount", value); } }

    /// <summary>A rate of the settings in percent (VAT, discounts, add charges); 0 when none was set.</summary>
    internal static decimal getRate(string pField)
    {
      // Static, so callers need no instance; it appends ".Value" to the field name, e.g.
      // getRate("HeaderDiscount") reads the field "HeaderDiscount.Value", and gives 0 when that
      // field is absent.
      return Module1.getDecimal(getSettings(), pField + ".Value", 0m);
    }
  }
}
