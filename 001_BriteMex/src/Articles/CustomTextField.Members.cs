/*
 * One custom text field of a user article, found by its key; value and flags are read from and
 * written to the article each time.
 */
using PelvitorEngine;

namespace BriteMex.Articles
{
  public partial class CustomTextField
  {
    internal const string EditablePrefix = "CustomEditable:";
    internal const string VisiblePrefix = "CustomVisible:";

    private string mKey;

    internal CustomTextField(UserArticleInstance pArticle, string pKey)
    {
      mArticle = pArticle;
      mKey = pKey;
    }

    private EngineObject getArticle()
    {
      return mArticle == null ? null : mArticle.getArticle();
    }

    public string Key
    {
      get { return mKey; }
    }

    /// <summary>The value; null once the field or the article is gone.</summary>
    public string Value
    {
      get
      {
        EngineObject article = getArticle();
        return article == null ? null : article.Get(UserArticleInstance.CustomFieldPrefix + mKey);
      }
      set
      {
        EngineObject article = getArticle();
        if (article != null && article.Get(UserArticleInstance.CustomFieldPrefix + mKey) != null)
        {
          article.Set(UserArticleInstance.CustomFieldPrefix + mKey, value ?? "");
        }
      }
    }

    public bool Editable
    {
      get { return Module1.getFlag(getArticle(), EditablePrefix + mKey, true); }
      set { setFlag(EditablePrefix, value); }
    }

    public bool Visible
    {
      get { return Module1.getFlag(getArticle(), VisiblePrefix + mKey, true); }
      set { setFlag(VisiblePrefix, value); }
    }

    private void setFlag(string pPrefix, bool pValue)
    {
      EngineObject article = getArticle();
      if (article != null && article.Get(UserArticleInstance.CustomFieldPrefix + mKey) != null)
      {
        Module1.setFlag(article, pPrefix + mKey, pValue);
      }
    }
  }
}
