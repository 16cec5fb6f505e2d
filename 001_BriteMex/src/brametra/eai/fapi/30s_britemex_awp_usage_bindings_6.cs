using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace brametra.eai.fapi
{
    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiBase2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiBase2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiBase3_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiBase3_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiBase_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiBase_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiControl_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiControl_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiConvert_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiConvert_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiCoordinates_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiCoordinates_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiCreate_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiCreate_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiCutBuffer_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiCutBuffer_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiDatabase_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiDatabase_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiDestroy_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiDestroy_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiEval2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiEval2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiEval3_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiEval3_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiEval_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiEval_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiFeedback2D_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiFeedback2D_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiHistory_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiHistory_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiLayers_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiLayers_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiManipParams2D2_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiManipParams2D2_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiManipParams2D3_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiManipParams2D3_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiManipParams2D_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiManipParams2D_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiManip_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiManip_Adapter
    {
        private long nativeData;
    }

    /// <summary>
    /// IL structure wrapper of C++ structure brametra.eai.fapi.IFApiMaterial_Adapter
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )]
    [NativeCppClass]
    struct IFApiMaterial_Adapter
    {
        private long nativeData;
    }
}
