using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace brametra.eai.dsr
{
    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IEditablePackage_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IEditablePackage_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IManufacturerDatabase_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IManufacturerDatabase_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IManufacturerInfo2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IManufacturerInfo2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IManufacturerInfo_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IManufacturerInfo_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage2
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage2
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage3
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage3
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage3_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage3_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage4
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage4
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage4_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage4_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackageManager
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackageManager
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackageManager2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackageManager2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackageManager3_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackageManager3_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackageManager4_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackageManager4_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackageManager5_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackageManager5_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackageManagerChangeListener_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackageManagerChangeListener_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackageManager_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackageManager_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.dsr.IPackage_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IPackage_Adapter
    {
        private long nativeData;
    }
}
