using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace brametra.eai.exports
{
    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IBMEcatExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IBMEcatExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.ICSVExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ICSVExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.ICSVExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct ICSVExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IDefaultExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IDefaultExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IFormContent_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFormContent_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IFormSettingsChangeListener_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFormSettingsChangeListener_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IFormSettings_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFormSettings_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IGARB2IOExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IGARB2IOExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IGARB2IOExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IGARB2IOExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IGeometryExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IGeometryExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IGeometryExportProgressCb_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IGeometryExportProgressCb_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IGeometryExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IGeometryExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IImport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IImport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IOESExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IOESExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IOESExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IOESExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IOESImport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IOESImport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IOFMLExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IOFMLExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IOFMLExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IOFMLExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IPDFExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPDFExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IPDFExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPDFExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRTFExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRTFExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRTFExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRTFExport_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbCSVExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbCSVExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbDefaultExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbDefaultExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbGARB2IOExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbGARB2IOExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbGeometryExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbGeometryExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbOESExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbOESExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbOFMLExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbOFMLExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbPDFExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbPDFExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IRegDbRTFExportConfig_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IRegDbRTFExportConfig_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.exports.IXMLExport_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IXMLExport_Adapter
    {
        private long nativeData;
    }
}
