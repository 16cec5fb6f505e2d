/*
 * The data of an opened user article: ids, article number, prices and custom text fields, kept on
 * the engine's article.
 */
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex.Articles
{
  public sealed partial class UserArticleInstance
  {
    /// <summary>Prefix of the fields that hold the values of the custom text fields, by key.</summary>
    internal const string CustomFieldPrefix = "Custom:";

    internal unsafe UserArticleInstance(pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages)
      : base(pMainDrawable, pLanguages)
    {
    }

    private string getField(string pField)
    {
      EngineObject article = getArticle();
      return article == null ? null : article.Get(pField);
    }

    private void setField(string pField, string pValue)
    {
      EngineObject article = getArticle();
      if (article != null)
      {
        article.Set(pField, pValue);
      }
    }

    public string ManufacturerId
    {
      get { return getField("ManufacturerId"); }
      set { setField("ManufacturerId", value); }
    }

    public string SeriesId
    {
      get { return getField("SeriesId"); }
      set { setField("SeriesId", value); }
    }

    public string ArticleNumber
    {
      get { return getField("ArticleNumber"); }
      set { setField("ArticleNumber", value); }
    }

    /// <summary>The purchase price per piece; the default currency when none was set.</summary>
    public Currency PurchasePrice
    {
      get { return Module1.getCurrency(getArticle(), "PurchasePrice"); }
      set
      {
        EngineObject article = getArticle();
        if (article != null) Module1.setCurrency(article, "PurchasePrice", value);
      }
    }

    /// <summary>The sales price per piece; the default currency when none was set.</summary>
    public Currency SalesPrice
    {
      get { return Module1.getCurrency(getArticle(), "SalesPrice"); }
      set
      {
        EngineObject article = getArticle();
        if (article != null) Module1.setCurrency(article, "SalesPrice", value);
      }
    }

    /// <summary>The custom text fields, ordered by key; empty when the instance is not valid.</summary>
    public IList<CustomTextField> GetAllCustomTextFields()
    {
      List<CustomTextField> fields = new List<CustomTextField>();
      EngineObject article = getArticle();
      if (article != null)
      {
        foreach (string field in new List<string>(article.Fields.Keys))
        {
          if (field.StartsWith(CustomFieldPrefix, System.StringComparison.Ordinal))
          {
            fields.Add(new CustomTextField(this, field.Substring(CustomFieldPrefix.Length)));
          }
        }
      }
      return fields;
    }

    /// <summary>
    /// Adds a visible custom text field with a value; the field that already has the key is kept and
    /// returned. Null for an empty key or an instance that is not valid.
    /// </summary>
    public CustomTextField AddCustomTextField(string pKey, string pValue, bool pEditable)
    {
      EngineObject article = getArticle();
      if (article == null || string.IsNullOrEmpty(pKey))
      {
        return null;
      }
      if (article.Get(CustomFieldPrefix + pKey) == null)
      {
        article.Set(CustomFieldPrefix + pKey, pValue ?? "");
        Module1.setFlag(article, CustomTextField.EditablePrefix + pKey, pEditable);
        Module1.setFlag(article, CustomTextField.VisiblePrefix + pKey, true);
      }
      return new CustomTextField(this, pKey);
    }

    /// <summary>Removes the custom text field with the key; nothing happens when there is none.</summary>
    public void DeleteCustomTextField(string pKey)
    {
      EngineObject article = getArticle();
      if (article == null || string.IsNullOrEmpty(pKey))
      {
        return;
      }
      article.Set(CustomFieldPrefix + pKey, null);
      article.Set(CustomTextField.EditablePrefix + pKey, null);
      article.Set(CustomTextField.VisiblePrefix + pKey, null);
    }
  }
}
