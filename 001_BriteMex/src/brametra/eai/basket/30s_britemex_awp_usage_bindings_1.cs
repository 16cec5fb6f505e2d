using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace brametra.eai.basket
{
    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITaxCategory_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITaxCategory_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITaxConfigChangeListener_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITaxConfigChangeListener_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITaxConfiguration_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITaxConfiguration_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITaxItem_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITaxItem_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITaxScheme_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITaxScheme_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITaxType_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITaxType_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITextManager
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITextManager
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITextManager2
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITextManager2
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITextManager2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITextManager2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITextManagerChangeListener_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITextManagerChangeListener_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITextManager_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITextManager_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.ITreeViewCallbacks_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ITreeViewCallbacks_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.IUserArticleItem2
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IUserArticleItem2
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.IUserArticleItem2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IUserArticleItem2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.IUserArticleItem3_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IUserArticleItem3_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.IUserArticleItem_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IUserArticleItem_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.IViewCallbacks_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IViewCallbacks_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.basket.VItemId
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 16 )]
    [UnsafeValueType]
    [NativeCppClass]
    struct VItemId
    {
        private int nativeData;
    }
}
