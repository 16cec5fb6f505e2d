/*
 * The article and basket helpers of the library: picking the text of a language from a per-language
 * dictionary, collecting the model information of an article entity for the basket, and reading the
 * texts of catalog nodes, packages and folder items through their handles, and converting entity
 * lists to id lists and back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BriteMex;
using BriteMex.Articles;
using PelvitorEngine;

internal unsafe partial class Module1
{
  /// <summary>
  /// The text of pLanguage in pTexts. When there is no entry for exactly that language, the first
  /// entry whose language matches it case-insensitively is taken, then the entry of its primary
  /// language ("de" for "de-AT"), then the language-neutral entry (empty key). A null or empty
  /// language takes the neutral entry. Gives null when nothing matches.
  /// </summary>
  internal static string getLocalizedText(string pLanguage, Dictionary<string, string> pTexts)
  {
    if (pTexts == null || pTexts.Count == 0) return null;
    string text;
    string language = pLanguage ?? "";
    if (pTexts.TryGetValue(language, out text)) return text;
    if (language.Length != 0)
    {
      foreach (KeyValuePair<string, string> entry in pTexts)
      {
        if (string.Equals(entry.Key, language, StringComparison.OrdinalIgnoreCase)) return entry.Value;
      }
      int separator = language.IndexOfAny(new[] { '-', '_' });
      if (separator > 0)
      {
        string primary = language.Substring(0, separator);
        foreach (KeyValuePair<string, string> entry in pTexts)
        {
          if (string.Equals(entry.Key, primary, StringComparison.OrdinalIgnoreCase)) return entry.Value;
        }
      }
      if (pTexts.TryGetValue("", out text)) return text;
    }
    return null;
  }

  /// <summary>
  /// The value of pLanguage in pValues, looked up like the values of the basket text fields: the
  /// language must match exactly, and a null language or a missing entry gives null.
  /// </summary>
  internal static string GetLocalizedValue(string pLanguage, Dictionary<string, string> pValues)
  {
    return LookupLanguage(pLanguage, pValues);
  }

  /// <summary>
  /// Records, keyed by the basket id of pArticle and of each of its child articles, whether it is a
  /// model, its folder id (when it has one) and the id of its entity. A null article or one without
  /// information adds nothing.
  /// </summary>
  internal static void collectModelInfo(ArticleEntity pArticle, Dictionary<string, bool> pModelFlags,
                                        Dictionary<string, string> pFolderIds, Dictionary<string, string> pEntityIds)
  {
    if (pArticle == null) return;
    using (ArticleEntityInfo info = pArticle.GetInformation())
    {
      if (info != null && !string.IsNullOrEmpty(info.BasketId))
      {
        pModelFlags[info.BasketId] = info.IsModel;
        if (!string.IsNullOrEmpty(info.FolderId)) pFolderIds[info.BasketId] = info.FolderId;
        pEntityIds[info.BasketId] = pArticle.Entity.Id;
      }
    }
    IList<ArticleEntity> children = pArticle.GetChildArticles();
    if (children != null)
    {
      foreach (ArticleEntity child in children) collectModelInfo(child, pModelFlags, pFolderIds, pEntityIds);
    }
  }

  /// <summary>Reads the field the getter names from the engine object behind a native pointer; null when there is none.</summary>
  private static string readField(void* pImpl, string pField)
  {
    EngineObject obj = Engine.FromImpl(pImpl);
    return obj == null || pField == null ? null : obj.Get(pField);
  }

  /// <summary>A text of a catalog node.</summary>
  internal static string ReadCatalogNodeText(PdbNodeHandle pNode, CatalogTextGetter pGetter)
  {
    return pNode == null ? null : readField(pNode.op_Implicit(), pGetter.Field);
  }

  /// <summary>The small manufacturer logo of a package.</summary>
  internal static string ReadPackageLogoSmall(PackageHandle pPackage, LogoSmallGetter pGetter)
  {
    return pPackage == null ? null : readField(pPackage.op_Implicit(), pGetter.Field);
  }

  /// <summary>The large manufacturer logo of a package.</summary>
  internal static string ReadPackageLogoLarge(PackageHandle pPackage, LogoLargeGetter pGetter)
  {
    return pPackage == null ? null : readField(pPackage.op_Implicit(), pGetter.Field);
  }

  /// <summary>A text of a folder manager item.</summary>
  internal static string ReadItemText(ItemHandle pItem, c.ItemQuery pQuery)
  {
    return pItem == null ? null : readField(pItem.op_Implicit(), pQuery.Field);
  }

  /// <summary>A value of a folder manager item, as text.</summary>
  internal static string ReadItemValueText(ItemHandle pItem, c.ItemQuery pQuery)
  {
    return pItem == null ? null : readField(pItem.op_Implicit(), pQuery.Field);
  }

  /// <summary>A text of a set article item of the folder manager.</summary>
  internal static string ReadSetArticleItemText(SetArticleItemHandle pItem, c.SetItemQuery pQuery)
  {
    return pItem == null ? null : readField(pItem.op_Implicit(), pQuery.Field);
  }

  /// <summary>The ids of the entities, in their order; a null list gives an empty collection.</summary>
  internal static ReadOnlyCollection<string> ToEntityIdCollection(IEnumerable<DbEntity> pEntities)
  {
    List<string> ids = new List<string>();
    if (pEntities != null)
    {
      foreach (DbEntity entity in pEntities)
      {
        if (entity != null) ids.Add(entity.Id);
      }
    }
    return ids.AsReadOnly();
  }

  /// <summary>The entities of the ids, in their order; ids that name no entity are left out.</summary>
  internal static IList<DbEntity> ToEntityList(ReadOnlyCollection<string> pIds)
  {
    List<DbEntity> entities = new List<DbEntity>();
    if (pIds != null)
    {
      foreach (string id in pIds)
      {
        DbEntity entity = string.IsNullOrEmpty(id) ? null : DbEntity.FromId(id);
        if (entity != null) entities.Add(entity);
      }
    }
    return entities;
  }

  /// <summary>A yes/no field of an engine object ("1"/"0", "True"/"False"); pDefault when it is not set.</summary>
  internal static bool getFlag(EngineObject pObj, string pField, bool pDefault)
  {
    string value = pObj == null ? null : pObj.Get(pField);
    if (value == null) return pDefault;
    return value == "1" || string.Equals(value, "True", StringComparison.OrdinalIgnoreCase);
  }

  internal static void setFlag(EngineObject pObj, string pField, bool pValue)
  {
    pObj.Set(pField, pValue ? "1" : "0");
  }

  /// <summary>A number field of an engine object; pDefault when it is not set or no number.</summary>
  internal static decimal getDecimal(EngineObject pObj, string pField, decimal pDefault)
  {
    decimal value;
    string text = pObj == null ? null : pObj.Get(pField);
    if (text == null || !decimal.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
    {
      return pDefault;
    }
    return value;
  }

  /// <summary>An amount kept in the fields pField.Unit and pField.Value; the default currency when none was stored.</summary>
  internal static Currency getCurrency(EngineObject pObj, string pField)
  {
    if (pObj == null || pObj.Get(pField + ".Value") == null) return default(Currency);
    return new Currency(pObj.Get(pField + ".Unit", ""), getDecimal(pObj, pField + ".Value", 0m));
  }

  /// <summary>Stores an amount in the fields pField.Unit and pField.Value; null removes it.</summary>
  internal static void setCurrency(EngineObject pObj, string pField, Currency pValue)
  {
    if ((object)pValue == null)
    {
      pObj.Set(pField + ".Unit", null);
      pObj.Set(pField + ".Value", null);
      return;
    }
    pObj.Set(pField + ".Unit", pValue.Unit);
    pObj.Set(pField + ".Value", pValue.Value);
  }
}
