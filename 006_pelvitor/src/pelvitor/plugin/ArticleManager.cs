/*
 * Wraps native basket view and provider pointers and implements article operations for plugins.
 * InsertArticle works in two steps: insertArticle inserts the article and yields an id, and
 * GetArticleEntity turns that id into the entity that is returned. Project settings are built on
 * demand around the shared article helper, and getBasketFlags turns the public generation flags
 * into an integer bit mask.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using BriteMex;

using brametra.eai.basket;
using brametra.fandc.basket;

namespace pelvitor.plugin
{
internal partial class BasketViewPtr : IDisposable
{
    unsafe IBasketView* mRef;

    public unsafe IBasketView* op_MemberSelection()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        // Runs the disposing path and then stops the finalizer from running again for this object.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool op_Equality(IBasketView* pRhs)
    {
        // Compares pointer addresses only, so two distinct view objects with equal content are not
        // equal.
        return mRef == pRhs;
    }
}

internal partial class ProviderPtr : IDisposable
{
    unsafe pelvitor.prop.IProvider* mRef;
    
    public unsafe pelvitor.prop.IProvider* op_MemberSelection()
    {
        return mRef;
    }
    
    public unsafe pelvitor.prop.IProvider* op_Implicit()
    {
        return mRef;
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal partial class ArticleManager : IArticleManager
{
    unsafe private PluginManagerImpl* mPluginMngr;
    unsafe private PluginArticleUtil* mArticleUtil;
    private FolderManager mFolderManager;
    private ProjectSettings mProjectSettings;
    private BriteMex.Plugin mPlugin;

    // --- IArticleManager implementation -----------

    unsafe public virtual IArticleEntity InsertArticle(
                        string pManufacturerId,
                        string pSeriesId,
                        string pBaseArticleNumber,
                        string pVariantCode,
                        [MarshalAs(UnmanagedType.U1)] bool pKeepInstanced)
    {
        var xArticleId = insertArticle(pManufacturerId, pSeriesId,
                                        pBaseArticleNumber, pVariantCode, pKeepInstanced);
        return GetArticleEntity(xArticleId);
    }

    public virtual unsafe IProjectSettings GetProjectSettings()
    {
        // Created on the first call and reused afterwards, so every later call returns the same
        // instance bound to mArticleUtil.
        if (mProjectSettings == null)
            mProjectSettings = new ProjectSettings(mArticleUtil);
        return mProjectSettings;
    }

    /// <summary>
    /// Each flag is tested for all of its bits and mapped to its own bit. For example, Attributes
    /// with FillValues gives 1 | 4 = 5, and Features, MatchPattern and PPCByName give 2 | 16 | 32 =
    /// 50. No flag sets the value 8.
    /// </summary>
    int getBasketFlags(BasketGenerationFlags pFlags)
    {
        int xFlags = 0;
        if ((pFlags & BasketGenerationFlags.Attributes) == BasketGenerationFlags.Attributes)
            xFlags = 1;
        if ((pFlags & BasketGenerationFlags.Features) == BasketGenerationFlags.Features)
            xFlags |= 2;
        if ((pFlags & BasketGenerationFlags.FillValues) == BasketGenerationFlags.FillValues)
            xFlags |= 4;
        if ((pFlags & BasketGenerationFlags.MatchPattern) == BasketGenerationFlags.MatchPattern)
            xFlags |= 16;
        if ((pFlags & BasketGenerationFlags.PPCByName) == BasketGenerationFlags.PPCByName)
            xFlags |= 32;
        return xFlags;
    }
}

internal class ProjectSettings : IProjectSettings
{
    unsafe PluginArticleUtil* mArticleUtil;

    public unsafe ProjectSettings(PluginArticleUtil* pArticleUtil)
    {
        mArticleUtil = pArticleUtil;
    }
}
}
