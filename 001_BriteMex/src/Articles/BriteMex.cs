/*
 * Wraps article objects, project settings and basket items so that public classes can reach them.
 * The public classes in the BriteMex namespace each hold one object from BriteMex.Articles (mImpl)
 * and pass every property and call to it. Inner results such as parents, children and custom text
 * fields come back wrapped in new wrapper objects. ArticleInstance keeps three static handler
 * lists that subscribers join through the event accessors, and the internal raise_ methods fire
 * them. IArticleInstance.Create picks the wrapper class from the runtime type of the new instance,
 * and the handle classes give up their one native reference at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BriteMex.Articles
{
  public sealed partial class OfmlObject
  {
    public string Name
    {
      get
      {
        return mName;
      }
    }

    /// <summary>
    /// If an ArticleInstance was supplied, its Valid flag decides; with a null instance the answer
    /// falls back to IsExisting. The U1 marshalling here and on the other bool members sends the
    /// bool as a single byte when it crosses to native code.
    /// </summary>
    public bool IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;

        if (mInstance != null)
        {
          result = mInstance.Valid;
          return result;
        }
        result = IsExisting();
        return result;
      }
    }

    /// <summary>
    /// pInstance may be null, which only changes how IsValid is worked out; the name and the util
    /// pointer are stored as given.
    /// </summary>
    internal unsafe OfmlObject(ArticleInstance pInstance, string pName, pelvitor.plugin.PluginArticleUtil* pArticleUtil)
    {
      mInstance = pInstance;
      mName = pName;
      mArticleUtil = pArticleUtil;
    }

    private ArticleInstance mInstance;

    private string mName;

    private unsafe pelvitor.plugin.PluginArticleUtil* mArticleUtil;
  }

  public sealed class OfmlEval
  {
    public OfmlEval()
    {
    }
  }
}

namespace BriteMex
{
  /// <summary>
  /// Gives a public face to an OfmlObject: every member forwards to mImpl, and OfmlObject results
  /// are wrapped before they are returned.
  /// </summary>
  public sealed class IOfmlObject
  {
    public string Name
    {
      get
      {
        return mImpl.Name;
      }
    }

    public bool IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mImpl.IsValid;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsExisting()
    {
      return mImpl.IsExisting();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsSelectable()
    {
      return mImpl.IsSelectable();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsArticle()
    {
      return mImpl.IsArticle();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsA(string pTypeName)
    {
      return mImpl.IsA(pTypeName);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool HasMember(string pMemberName)
    {
      return mImpl.HasMember(pMemberName);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool CallMethod(string pMethodName, string pArguments, out string pResult)
    {
      // The out string is whatever the inner CallMethod sets, and the bool result is passed back
      // unchanged.
      return mImpl.CallMethod(pMethodName, pArguments, out pResult);
    }

    /// <summary>
    /// A null parent stays null instead of becoming a wrapper around null.
    /// </summary>
    public IOfmlObject GetParent()
    {
      BriteMex.Articles.OfmlObject tmp = mImpl.GetParent();
      return tmp != null ? (new IOfmlObject(tmp)) : null;
    }

    /// <summary>
    /// Copies the children into a new list of new wrappers, so every call returns fresh IOfmlObject
    /// instances and two calls never give the same objects. An empty child list gives an empty
    /// read-only collection.
    /// </summary>
    public ReadOnlyCollection<IOfmlObject> GetChildren([MarshalAs(UnmanagedType.U1)] bool pElementsOnly)
    {
      IList<BriteMex.Articles.OfmlObject> children = mImpl.GetChildren(pElementsOnly);
      var enumerator = children.GetEnumerator();
      var result = new List<IOfmlObject>();
      try
      {
        while (enumerator.MoveNext())
        {
          BriteMex.Articles.OfmlObject child = enumerator.Current;
          result.Add(new IOfmlObject(child));
        }
      }
      finally
      {
        // Runs in finally so the enumerator is disposed even if wrapping a child throws partway
        // through.
        enumerator.Dispose();
      }
      return result.AsReadOnly();
    }

    internal IOfmlObject(BriteMex.Articles.OfmlObject pImpl)
    {
      mImpl = pImpl;
    }

    /// <summary>
    /// Lets code inside the assembly get the wrapped object back, for example to hand it to other
    /// inner APIs.
    /// </summary>
    internal BriteMex.Articles.OfmlObject GetImpl()
    {
      return mImpl;
    }

    private BriteMex.Articles.OfmlObject mImpl;
  }
}

namespace BriteMex.Articles
{
  public partial class ArticleInstance
  {
    /// <summary>
    /// Returns null in two cases: the instance is not Valid, or no entity is selected. Valid is
    /// checked first, so SelectedEntity is only read on a valid instance.
    /// </summary>
    public PropertyProvider Properties
    {
      get
      {
        if (Valid == false)
        {
          return null;
        }
        DbEntity entity = SelectedEntity;
        if (entity != null)
        {
          return entity.GetPropertyProvider();
        }
        return null;
      }
    }

    /// <summary>
    /// Delegate.Combine accepts a null first operand, so the first subscriber simply becomes the
    /// list. Every add, not only the first, also calls EnableEvents. Removing a handler never calls
    /// anything else.
    /// </summary>
    public static event EventHandler AnyInstanceOpened
    {
      add
      {
        sAnyInstanceOpenedHandler = (EventHandler)Delegate.Combine(sAnyInstanceOpenedHandler, value);
        EnableEvents();
      }
      remove
      {
        sAnyInstanceOpenedHandler = (EventHandler)Delegate.Remove(sAnyInstanceOpenedHandler, value);
      }
    }

    public static event EventHandler AnyInstanceClosing
    {
      add
      {
        sAnyInstanceClosingHandler = (EventHandler)Delegate.Combine(sAnyInstanceClosingHandler, value);
        EnableEvents();
      }
      remove
      {
        sAnyInstanceClosingHandler = (EventHandler)Delegate.Remove(sAnyInstanceClosingHandler, value);
      }
    }

    public static event EventHandler AnyInstanceClosed
    {
      add
      {
        sAnyInstanceClosedHandler = (EventHandler)Delegate.Combine(sAnyInstanceClosedHandler, value);
        EnableEvents();
      }
      remove
      {
        sAnyInstanceClosedHandler = (EventHandler)Delegate.Remove(sAnyInstanceClosedHandler, value);
      }
    }

    /// <summary>
    /// The handler list is copied to a local first, so a remove between the null check and Invoke
    /// cannot leave a null delegate to call.
    /// </summary>
    internal static void raise_AnyInstanceOpened(object pSender, EventArgs pArgs)
    {
      var temp = sAnyInstanceOpenedHandler;
      if (temp != null)
      {
        temp.Invoke(pSender, pArgs);
      }
    }

    internal static void raise_AnyInstanceClosing(object pSender, EventArgs pArgs)
    {
      var temp = sAnyInstanceClosingHandler;
      if (temp != null)
      {
        temp.Invoke(pSender, pArgs);
      }
    }

    internal static void raise_AnyInstanceClosed(object pSender, EventArgs pArgs)
    {
      var temp = sAnyInstanceClosedHandler;
      if (temp != null)
      {
        temp.Invoke(pSender, pArgs);
      }
    }

    private protected unsafe pelvitor.plugin.PluginArticleUtil* mArticleUtil;

    private protected DrawableHandle mMainDrawable;

    private protected IBasket mBasket;

    private static bool sEventsEnabled;

    private static EventHandler sAnyInstanceOpenedHandler;

    private static EventHandler sAnyInstanceClosingHandler;

    private static EventHandler sAnyInstanceClosedHandler;
  }


  public sealed partial class UserArticleInstance : ArticleInstance
  {
    /// <summary>
    /// The getter and setter pass the same field id and an empty language argument, so a value set
    /// here is what the getter reads back. LongText, VariantText and AdditionalText follow the same
    /// pattern with their own ids.
    /// </summary>
    public string ShortText
    {
      get
      {
        return GetArticleTextField("10", "");
      }
      set
      {
        SetArticleTextField("10", "", value);
      }
    }

    public string LongText
    {
      get
      {
        return GetArticleTextField("20", "");
      }
      set
      {
        SetArticleTextField("20", "", value);
      }
    }

    public string VariantText
    {
      get
      {
        return GetArticleTextField("30", "");
      }
      set
      {
        SetArticleTextField("30", "", value);
      }
    }

    public string AdditionalText
    {
      get
      {
        return GetArticleTextField("@add", "");
      }
      set
      {
        SetArticleTextField("@add", "", value);
      }
    }

    /// <summary>
    /// Walks the custom fields in order and returns the first whose Key equals pKey in an ordinal,
    /// case-sensitive match. With keys "a" and "B", asking for "b" returns null. With duplicate
    /// keys, the earliest one wins.
    /// </summary>
    public CustomTextField GetCustomTextField(string pKey)
    {
      var enumerator = GetAllCustomTextFields().GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          CustomTextField customTextField = enumerator.Current;
          if (customTextField.Key == pKey)
          {
            return customTextField;
          }
        }
      }
      finally
      {
        enumerator.Dispose();
      }
      return null;
    }

    private ArticleInstanceHandle mInst;
  }
}

namespace BriteMex
{
  public partial class IArticleInstance
  {
    public bool IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mImpl.Valid;
      }
    }

    /// <summary>
    /// Gives String.Empty, not null, when there is no main entity; EntityId does the same for the
    /// selected entity.
    /// </summary>
    public string MainEntityId
    {
      get
      {
        DbEntity tmp = mImpl.MainEntity;
        return tmp != null ? (tmp.Id) : String.Empty;
      }
    }

    public string EntityId
    {
      get
      {
        DbEntity tmp = mImpl.SelectedEntity;
        return tmp != null ? (tmp.Id) : String.Empty;
      }
    }

    /// <summary>
    /// The as cast gives null both when Properties is null and when the provider does not implement
    /// IPropertyProvider.
    /// </summary>
    public IPropertyProvider PropertyProvider
    {
      get
      {
        return mImpl.Properties as IPropertyProvider;
      }
    }

    /// <summary>
    /// Comes from the basket, not from the language list passed to Create.
    /// </summary>
    public virtual ReadOnlyCollection<string> AvailableLanguages
    {
      get
      {
        return mBasket.AvailableLanguages;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetArticleTextField(string pTextFieldId, string pLang, string pText)
    {
      return mImpl.SetArticleTextField(pTextFieldId, pLang, pText);
    }

    public void Close()
    {
      mImpl.Close();
    }

    /// <summary>
    /// Returns null if the inner Create fails. Otherwise the first matching type check decides: an
    /// OfmlArticleInstance becomes an IOfmlArticleInstance, a UserArticleInstance becomes an
    /// IUserArticleInstance, and anything else gets the plain base wrapper. A new subclass of
    /// either checked type takes that type's branch unless it is tested earlier.
    /// </summary>
    internal static unsafe IArticleInstance Create(Plugin pPlugin, pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages)
    {
      var result = BriteMex.Articles.ArticleInstance.Create(pMainDrawable, pLanguages);
      if (result == null)
      {
        return null;
      }
      if (result is BriteMex.Articles.OfmlArticleInstance)
      {
        return new IOfmlArticleInstance(pPlugin, pMainDrawable, pLanguages, result);
      }
      else if (result is BriteMex.Articles.UserArticleInstance)
      {
        return new IUserArticleInstance(pPlugin, pMainDrawable, pLanguages, result);
      }
      else
      {
        return new IArticleInstance(pPlugin, pMainDrawable, pLanguages, result);
      }
    }

    private protected unsafe pelvitor.plugin.PluginArticleUtil* mArticleUtil;

    private protected DrawableHandle mMainDrawable;

    private protected IBasket mBasket;

    /// <summary>
    /// Declared as the base ArticleInstance type; subclasses cast it down to the concrete type they
    /// need.
    /// </summary>
    private protected BriteMex.Articles.ArticleInstance mImpl;
  }


  /// <summary>
  /// Keeps no copy of the field's data. Each getter reads mImpl and each setter writes to it, so
  /// changes show at once through any other reference to the same field.
  /// </summary>
  public class ICustomTextField
  {
    public string Key
    {
      get
      {
        return mImpl.Key;
      }
    }

    public string Value
    {
      get
      {
        return mImpl.Value;
      }
      set
      {
        mImpl.Value = value;
      }
    }

    public bool Editable
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mImpl.Editable;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        mImpl.Editable = value;
      }
    }

    public bool Visible
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return mImpl.Visible;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        mImpl.Visible = value;
      }
    }

    internal ICustomTextField(BriteMex.Articles.CustomTextField pImpl)
    {
      mImpl = pImpl;
    }

    private BriteMex.Articles.CustomTextField mImpl;
  }

  /// <summary>
  /// Each member gets the concrete instance from GetImpl. When this wrapper is built by Create,
  /// mImpl is a UserArticleInstance, so that cast succeeds.
  /// </summary>
  public class IUserArticleInstance : IArticleInstance
  {
    public string ManufacturerId
    {
      get
      {
        return GetImpl().ManufacturerId;
      }
      set
      {
        GetImpl().ManufacturerId = value;
      }
    }

    public string SeriesId
    {
      get
      {
        return GetImpl().SeriesId;
      }
      set
      {
        GetImpl().SeriesId = value;
      }
    }

    public string ArticleNumber
    {
      get
      {
        return GetImpl().ArticleNumber;
      }
      set
      {
        GetImpl().ArticleNumber = value;
      }
    }

    /// <summary>
    /// The PD-suffixed names map to PurchasePrice and SalesPrice on the inner instance, and the
    /// Currency values pass through unconverted.
    /// </summary>
    public Currency PurchasePricePD
    {
      get
      {
        return GetImpl().PurchasePrice;
      }
      set
      {
        GetImpl().PurchasePrice = value;
      }
    }

    public Currency SalesPricePD
    {
      get
      {
        return GetImpl().SalesPrice;
      }
      set
      {
        GetImpl().SalesPrice = value;
      }
    }

    /// <summary>
    /// Uses the same field ids and empty language as the inner ShortText property, but calls
    /// GetArticleTextField directly instead of going through that property.
    /// </summary>
    public string ShortText
    {
      get
      {
        return GetImpl().GetArticleTextField("10", "");
      }
      set
      {
        GetImpl().SetArticleTextField("10", "", value);
      }
    }

    public string LongText
    {
      get
      {
        return GetImpl().GetArticleTextField("20", "");
      }
      set
      {
        GetImpl().SetArticleTextField("20", "", value);
      }
    }

    public string VariantText
    {
      get
      {
        return GetImpl().GetArticleTextField("30", "");
      }
      set
      {
        GetImpl().SetArticleTextField("30", "", value);
      }
    }

    public string AdditionalText
    {
      get
      {
        return GetImpl().GetArticleTextField("@add", "");
      }
      set
      {
        GetImpl().SetArticleTextField("@add", "", value);
      }
    }

    /// <summary>
    /// Each read builds a snapshot list of new wrappers, so fields added or deleted later do not
    /// show up in a collection already returned. Editing a value through a wrapper does reach the
    /// shared field.
    /// </summary>
    public virtual ReadOnlyCollection<ICustomTextField> CustomTextFields
    {
      get
      {
        IList<BriteMex.Articles.CustomTextField> fields = GetImpl().GetAllCustomTextFields();
        var enumerator = fields.GetEnumerator();
        var result = new List<ICustomTextField>();
        try
        {
          while (enumerator.MoveNext())
          {
            BriteMex.Articles.CustomTextField value = enumerator.Current;
            result.Add(new ICustomTextField(value));
          }
        }
        finally
        {
          enumerator.Dispose();
        }
        return result.AsReadOnly();
      }
    }

    /// <summary>
    /// Looks the key up first and only creates a field on a miss when pCreate is true. The new
    /// field gets the key, an empty value and true as the third argument. An example: if key "x" is
    /// absent, pCreate false returns null and pCreate true returns a wrapper around the new field.
    /// Null also comes back if AddCustomTextField returns null.
    /// </summary>
    public ICustomTextField GetCustomTextField(string pKey, [MarshalAs(UnmanagedType.U1)] bool pCreate)
    {
      BriteMex.Articles.CustomTextField field = GetImpl().GetCustomTextField(pKey);
      if (field == null)
      {
        if (pCreate == true)
        {
          BriteMex.Articles.UserArticleInstance impl = GetImpl();
          string mpEmptyString = string.Empty;
          field = impl.AddCustomTextField(pKey, mpEmptyString, true);
        }
        if (field == null)
        {
          return null;
        }
      }
      return field != null ? (new ICustomTextField(field)) : null;
    }

    public void DeleteCustomTextField(string pKey)
    {
      GetImpl().DeleteCustomTextField(pKey);
    }

    internal unsafe IUserArticleInstance(Plugin pPlugin, pelvitor.pelvitor2xb.IEdwgDrawable* pMainDrawable, List<string> pLanguages, BriteMex.Articles.ArticleInstance pImpl) : base(pPlugin, pMainDrawable, pLanguages, pImpl)
    {
    }

    /// <summary>
    /// The as cast gives null if mImpl is some other ArticleInstance subclass, and then every
    /// member that calls this throws NullReferenceException.
    /// </summary>
    private BriteMex.Articles.UserArticleInstance GetImpl()
    {
      return mImpl as BriteMex.Articles.UserArticleInstance;
    }
  }

  public partial class IFMItem
  {
    /// <summary>
    /// Returns the raw pointer the handle holds without adding a reference, so the handle still
    /// owns it and the caller must not release it.
    /// </summary>
    internal unsafe brametra.fandc.basket.IFMItem* getItem()
    {
      return mItem.op_Implicit();
    }

    /// <summary>
    /// mItem is only created for a non-null pointer; with null it stays null.
    /// </summary>
    internal unsafe IFMItem(brametra.fandc.basket.IFMItem* pItem)
    {
      if (pItem != null)
      {
        mItem = new ItemHandle(pItem);
      }
    }

    /// <summary>
    /// GC.KeepAlive keeps this wrapper, and so its handle, reachable until the native read has
    /// returned. Without it, the collector could reclaim them while the item pointer is still in
    /// use.
    /// </summary>
    private protected string QueryItemString(c.ItemQuery pFunc)
    {
      string result = Module1.ReadItemText(mItem, pFunc);
      GC.KeepAlive(this);
      return result;
    }

    private protected string QueryItemValue(c.ItemQuery pFunc)
    {
      string result = Module1.ReadItemValueText(mItem, pFunc);
      GC.KeepAlive(this);
      return result;
    }

    private protected ItemHandle mItem;
  }

  public sealed partial class IFMFolderItem : IFMItem
  {
    /// <summary>
    /// Typed access to the folder-item pointer, kept separately from the base item handle;
    /// ownership stays with mFolderItem.
    /// </summary>
    internal unsafe brametra.fandc.basket.IFMFolderItem* getFolderItem()
    {
      return mFolderItem.op_Implicit();
    }

    private FolderItemHandle mFolderItem;
  }

  public sealed partial class IFMArticleItem : IFMItem
  {
    /// <summary>
    /// Same as getFolderItem, for the article-item pointer held by mArticleItem.
    /// </summary>
    internal unsafe brametra.fandc.basket.IFMArticleItem* getArticleItem()
    {
      return mArticleItem.op_Implicit();
    }

    private ArticleItemHandle mArticleItem;
  }

  public sealed partial class IFMSetArticleItem : IFMItem
  {
    /// <summary>
    /// Same as getFolderItem, for the set-article-item pointer held by mSetArticleItem.
    /// </summary>
    internal unsafe brametra.fandc.basket.IFMSetArticleItem* getSetArticleItem()
    {
      return mSetArticleItem.op_Implicit();
    }

    /// <summary>
    /// Keeps this wrapper alive across the native read, just as QueryItemString does in the base
    /// class.
    /// </summary>
    private string QuerySetItemString(c.SetItemQuery pFunc)
    {
      string result = Module1.ReadSetArticleItemText(mSetArticleItem, pFunc);
      GC.KeepAlive(this);
      return result;
    }

    private SetArticleItemHandle mSetArticleItem;
  }

  internal sealed partial class ItemHandle : IDisposable
  {
    [SpecialName]
    public unsafe brametra.fandc.basket.IFMItem* op_Implicit()
    {
      return mRef;
    }

    /// <summary>
    /// Nulls mRef right after releasing it, so later calls see null and release nothing. A second
    /// Dispose is therefore harmless.
    /// </summary>
    private unsafe void Release()
    {
      brametra.fandc.basket.IFMItem* val = mRef;

      if (val != null)
      {
        EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)val);
        mRef = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing == true)
      {
        Release();
        return;
      }
      Release();
    }

    /// <summary>
    /// Once the reference is released, SuppressFinalize tells the runtime not to run a finalizer
    /// for this object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Returns the same raw pointer as op_Implicit, for member-style access; it adds no reference.
    /// </summary>
    [SpecialName]
    public unsafe brametra.fandc.basket.IFMItem* op_MemberSelection()
    {
      return mRef;
    }

    private unsafe brametra.fandc.basket.IFMItem* mRef;
  }

  internal sealed partial class FolderItemHandle : IDisposable
  {
    [SpecialName]
    public unsafe brametra.fandc.basket.IFMFolderItem* op_Implicit()
    {
      return mRef;
    }

    private unsafe void Release()
    {
      brametra.fandc.basket.IFMFolderItem* val = mRef;

      if (val != null)
      {
        EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)val);
        mRef = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing == true)
      {
        Release();
        return;
      }
      Release();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    [SpecialName]
    public unsafe brametra.fandc.basket.IFMFolderItem* op_MemberSelection()
    {
      return mRef;
    }

    private unsafe brametra.fandc.basket.IFMFolderItem* mRef;
  }

  internal sealed partial class ArticleItemHandle : IDisposable
  {
    [SpecialName]
    public unsafe brametra.fandc.basket.IFMArticleItem* op_Implicit()
    {
      return mRef;
    }

    private unsafe void Release()
    {
      brametra.fandc.basket.IFMArticleItem* val = mRef;

      if (val != null)
      {
        EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)val);
        mRef = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing == true)
      {
        Release();
        return;
      }
      Release();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    [SpecialName]
    public unsafe brametra.fandc.basket.IFMArticleItem* op_MemberSelection()
    {
      return mRef;
    }

    private unsafe brametra.fandc.basket.IFMArticleItem* mRef;
  }

  internal sealed partial class SetArticleItemHandle : IDisposable
  {
    [SpecialName]
    public unsafe brametra.fandc.basket.IFMSetArticleItem* op_Implicit()
    {
      return mRef;
    }

    private unsafe void Release()
    {
      brametra.fandc.basket.IFMSetArticleItem* val = mRef;

      if (val != null)
      {
        EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)val);
        mRef = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing == true)
      {
        Release();
        return;
      }
      Release();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    [SpecialName]
    public unsafe brametra.fandc.basket.IFMSetArticleItem* op_MemberSelection()
    {
      return mRef;
    }

    private unsafe brametra.fandc.basket.IFMSetArticleItem* mRef;
  }
}

namespace BriteMex.Articles
{
  internal sealed partial class ProjectSettings
  {
    /// <summary>
    /// Stores the util pointer as given; the settings values shown in IProjectSettings are read
    /// through the members of this class.
    /// </summary>
    internal unsafe ProjectSettings(pelvitor.plugin.PluginArticleUtil* pArticleUtil)
    {
      mArticleUtil = pArticleUtil;
    }

    private unsafe pelvitor.plugin.PluginArticleUtil* mArticleUtil;
  }

  /// <summary>
  /// Carries the inserted article entity, which cannot be changed after construction. Its
  /// constructor is internal, so only code in this assembly can create these arguments.
  /// </summary>
  public class ArticleInsertedEventArgs : EventArgs
  {
    public ArticleEntity Article
    {
      get
      {
        return mArticle;
      }
    }

    internal ArticleInsertedEventArgs(ArticleEntity pArticle)
    {
      mArticle = pArticle;
    }

    private ArticleEntity mArticle;
  }
}

namespace BriteMex
{
  /// <summary>
  /// Every property reads from or writes to mImpl with nothing cached, so each access shows the
  /// current inner settings.
  /// </summary>
  public sealed class IProjectSettings
  {
    public string CustomerNumber
    {
      get
      {
        return mImpl.CustomerNumber;
      }
      set
      {
        mImpl.CustomerNumber = value;
      }
    }

    public string CustomerCompany
    {
      get
      {
        return mImpl.CustomerCompany;
      }
      set
      {
        mImpl.CustomerCompany = value;
      }
    }

    public string CustomerSalutation
    {
      get
      {
        return mImpl.CustomerSalutation;
      }
      set
      {
        mImpl.CustomerSalutation = value;
      }
    }

    public string CustomerFirstName
    {
      get
      {
        return mImpl.CustomerFirstName;
      }
      set
      {
        mImpl.CustomerFirstName = value;
      }
    }

    public string CustomerLastName
    {
      get
      {
        return mImpl.CustomerLastName;
      }
      set
      {
        mImpl.CustomerLastName = value;
      }
    }

    public string CustomerStreet
    {
      get
      {
        return mImpl.CustomerStreet;
      }
      set
      {
        mImpl.CustomerStreet = value;
      }
    }

    public string CustomerPostalCode
    {
      get
      {
        return mImpl.CustomerPostalCode;
      }
      set
      {
        mImpl.CustomerPostalCode = value;
      }
    }

    public string CustomerCity
    {
      get
      {
        return mImpl.CustomerCity;
      }
      set
      {
        mImpl.CustomerCity = value;
      }
    }

    public string ContactName
    {
      get
      {
        return mImpl.ContactName;
      }
      set
      {
        mImpl.ContactName = value;
      }
    }

    public string ContactPhone
    {
      get
      {
        return mImpl.ContactPhone;
      }
      set
      {
        mImpl.ContactPhone = value;
      }
    }

    public string ContactEmail
    {
      get
      {
        return mImpl.ContactEmail;
      }
      set
      {
        mImpl.ContactEmail = value;
      }
    }

    /// <summary>
    /// VAT and the charge and discount properties below are passed through as Currency values, with
    /// no range checks or conversion here.
    /// </summary>
    public Currency VAT
    {
      get
      {
        return mImpl.VAT;
      }
      set
      {
        mImpl.VAT = value;
      }
    }

    /// <summary>
    /// The currency unit is a plain string stored separately from the Currency amounts; nothing
    /// here links or checks the two.
    /// </summary>
    public string CurrencyUnit
    {
      get
      {
        return mImpl.CurrencyUnit;
      }
      set
      {
        mImpl.CurrencyUnit = value;
      }
    }

    public Currency HeaderAddCharge
    {
      get
      {
        return mImpl.HeaderAddCharge;
      }
      set
      {
        mImpl.HeaderAddCharge = value;
      }
    }

    public Currency HeaderDiscount
    {
      get
      {
        return mImpl.HeaderDiscount;
      }
      set
      {
        mImpl.HeaderDiscount = value;
      }
    }

    public Currency OverallArticleAddCharge
    {
      get
      {
        return mImpl.OverallArticleAddCharge;
      }
      set
      {
        mImpl.OverallArticleAddCharge = value;
      }
    }

    public Currency OverallArticleDiscount
    {
      get
      {
        return mImpl.OverallArticleDiscount;
      }
      set
      {
        mImpl.OverallArticleDiscount = value;
      }
    }

    /// <summary>
    /// Internal, so only this assembly can wrap a ProjectSettings; callers outside it receive
    /// instances rather than building them.
    /// </summary>
    internal IProjectSettings(BriteMex.Articles.ProjectSettings pImpl)
    {
      mImpl = pImpl;
    }

    private BriteMex.Articles.ProjectSettings mImpl;
  }
}
