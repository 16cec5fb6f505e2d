using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace brametra.eai.eox
{
    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxCatalogEntry_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxCatalogEntry_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxCatalogFolder_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxCatalogFolder_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxCatalogNode_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxCatalogNode_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxCatalog_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxCatalog_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxDataSet_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxDataSet_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxMaterialRepository_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxMaterialRepository_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxMaterialZip2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxMaterialZip2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxMaterialZip_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxMaterialZip_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxMetaInformation_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxMetaInformation_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxObjectRepository_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxObjectRepository_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxPrograms_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxPrograms_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IEoxViews_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEoxViews_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.eox.IMatzReader_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IMatzReader_Adapter
    {
        private long nativeData;
    }
}
