/*
 * Stand-in for the application's native core: what the article and basket part of BriteMex needs
 * of the opaque native types it names (the text manager pointer of a basket, the choice value data
 * pointer, and the getters that name which text of a catalog node, package or folder item to read).
 */

/// <summary>The basket's article text manager: a pointer to the native interface.</summary>
public partial struct ArticleTextManager
{
  internal unsafe brametra.eai.basket.ITextManager2* mRef;

  internal unsafe brametra.eai.basket.ITextManager2* op_Implicit()
  {
    return mRef;
  }
}

public partial struct ChoiceValueDataHandle
{
  internal unsafe pelvitor.pelvitor2xb.IChoiceValueData* mRef;

  internal unsafe ChoiceValueDataHandle(pelvitor.pelvitor2xb.IChoiceValueData* pRef)
  {
    mRef = pRef;
  }
}

/// <summary>Names the text of a catalog node to read.</summary>
public partial struct CatalogTextGetter
{
  public readonly string Field;

  public CatalogTextGetter(string pField)
  {
    Field = pField;
  }
}

/// <summary>Names the small logo of a package.</summary>
public partial struct LogoSmallGetter
{
  public readonly string Field;

  public LogoSmallGetter(string pField)
  {
    Field = pField;
  }
}

/// <summary>Names the large logo of a package.</summary>
public partial struct LogoLargeGetter
{
  public readonly string Field;

  public LogoLargeGetter(string pField)
  {
    Field = pField;
  }
}

namespace c
{
  /// <summary>Names the text or value of a folder item to read.</summary>
  public partial struct ItemQuery
  {
    public readonly string Field;

    public ItemQuery(string pField)
    {
      Field = pField;
    }
  }

  /// <summary>Names the text of a set article item to read.</summary>
  public partial struct SetItemQuery
  {
    public readonly string Field;

    public SetItemQuery(string pField)
    {
      Field = pField;
    }
  }
}
