using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;

internal partial class Module1
{
#if MODULE1_NATIVE_GLUE // decompiled CRT/C++ glue of the native module; nothing built calls it
	[FixedAddressValueType]
	internal static int uninitialized;

	[FixedAddressValueType]
	internal static c.Progress initializedNative;

	[FixedAddressValueType]
	internal static c.Progress initializedPerProcess;

	[FixedAddressValueType]
	internal static int initialized;

	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	[FixedAddressValueType]
	internal static c.Progress initializedVtables;

	[FixedAddressValueType]
	internal static c.Progress initializedPerAppDomain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	[FixedAddressValueType]
	internal static unsafe void* atExitLock;

	[FixedAddressValueType]
	internal static int atExitLockRefCount;

	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bj* OStreamInsert(std.bj* p0, double p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void LogDestroy(pelvitor.Log* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.Log* LogCreate(pelvitor.Log* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.cd* LogStream(pelvitor.Log* p0, std.bp* p1, sbyte* p2, uint p3, sbyte* p4, pelvitor.TLogLevel p5);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long IosWidth(std.ios_base* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bj* OStreamFlush(std.bj* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bj* IosTie(std.ce* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool UncaughtException();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IosGood(std.ios_base* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void OStreamSuffix(std.bj* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe int IosFlags(std.ios_base* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long StreamBufPutN(std.bk* p0, sbyte* p1, long p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe int StreamBufPutC(std.bk* p0, sbyte p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bk* IosRdBuf(std.ce* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte IosFill(std.ce* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe long IosWidth(std.ios_base* p0, long p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void RaiseLengthError(sbyte* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void RaiseOutOfRange(sbyte* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void RaiseBadAlloc();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(ulong p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteArray(void* p0, ulong p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void IosSetState(std.ce* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.TLogLevel* GetLogLevel();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe osg.Matrixd* MatrixdCreate(osg.Matrixd* p0, double* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void MatrixdMakeIdentity(osg.Matrixd* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bj* OStreamInsert(std.bj* p0, int p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pelvitor.XString* XStringCreate(pelvitor.XString* p0, std.bp* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ReportAssertion(sbyte* p0, sbyte* p1, sbyte* p2, uint p3, sbyte* p4);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MatrixdDecompose(osg.Matrixd* p0, osg.Vec2f* p1, osg.Vec2f* p2, float* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* eprDGetText(sbyte* p0, sbyte* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe int XStringLength(pelvitor.XString* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* XStringData(pelvitor.XString* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pelvitor.XString* XStringAssign(pelvitor.XString* p0, sbyte* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void XStringDestroy(pelvitor.XString* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _vcomp_for_static_simple_init(int p0, int p1, int p2, nint p3, int* p4, int* p5);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void _vcomp_for_static_end();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Md5Update(pelvitor.util.Md5* p0, std.bp* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Md5Destroy(pelvitor.util.Md5* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.util.Md5* Md5Create(pelvitor.util.Md5* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bp* Md5HexDigest(pelvitor.util.Md5* p0, std.bp* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void Md5Update(pelvitor.util.Md5* p0, void* p1, ulong p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ZipWriterDestroy(pelvitor.db.ZipWriter* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ZipWriterClose(pelvitor.db.ZipWriter* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* GetResultText(uint p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe uint eomCreateInstance(sbyte* p0, eom.IUnknown* p1, EomServerContext p2, void* p3, sbyte* p4, eom.IUnknown** p5);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void DynaLibManagerUnload(pelvitor.util.DynaLibManager* p0, pelvitor.util.DynaLib* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DynaLibIsLoaded(pelvitor.util.DynaLib* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pelvitor.util.EomModule* EomModuleCreate(pelvitor.util.EomModule* p0, std.bp* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pelvitor.util.DynaLib* DynaLibManagerLoad(pelvitor.util.DynaLibManager* p0, std.bp* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bp* XStringStdString(pelvitor.XString* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int eomCompareIID(sbyte* p0, sbyte* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int eprAtomicIncrement(int* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int eprAtomicDecrement(int* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* XStringCStr(pelvitor.XString* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bp* StdStringCreate(std.bp* p0, void* p1, ulong p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bp* XStringToStdString(pelvitor.XString* p0, std.bp* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe rapidjson.@internal.DiyFp* DiyFpNormalize(rapidjson.@internal.DiyFp* p0, rapidjson.@internal.DiyFp* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe rapidjson.@internal.DiyFp* DiyFpMultiply(rapidjson.@internal.DiyFp* p0, rapidjson.@internal.DiyFp* p1, rapidjson.@internal.DiyFp* p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* realloc(void* p0, ulong p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bj* OStreamPut(std.bj* p0, sbyte p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ce* IosCreate(std.ce* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.et* OStreamCreate(std.et* p0, std.bk* p1, int p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void OStreamDestroy(std.et* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void IosDestroy(std.ce* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bk* StreamBufCreate(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* StreamBufEBack(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBufPBump(std.bk* p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBufSetP(std.bk* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* StreamBufGPtr(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* StreamBufEGPtr(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void StreamBufGBump(std.bk* p0, int p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBufInit(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* StreamBufPBase(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* StreamBufPPtr(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* StreamBufEPPtr(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* StreamBufEnd(std.bk* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBufSetG(std.bk* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void StreamBufSetP(std.bk* p0, sbyte* p1, sbyte* p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.util.DynaLibManager* GetDynaLibManager();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.XString* XStringCreate(pelvitor.XString* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pelvitor.XString* XStringAppend(pelvitor.XString* p0, pelvitor.XString* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pelvitor.XString* XStringCreate(pelvitor.XString* p0, pelvitor.XString* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale* LocaleClassic();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ZipWriterAddFile(pelvitor.db.ZipWriter* p0, void* p1, uint p2, pelvitor.XString* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.XString* XStringCreate(pelvitor.XString* p0, sbyte* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.db.ZipWriter* ZipWriterCreate(pelvitor.db.ZipWriter* p0, pelvitor.XString* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale* LocaleCopy(std.locale* p0, std.locale* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale._Locimp* LocaleInit([MarshalAs(UnmanagedType.U1)] bool p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	internal static extern unsafe void* eomCalloc(ulong p0, ulong p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void eomFree(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* __RTtypeid(void* p0);

	[SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* __std_type_info_name(__std_type_info_data* p0, __type_info_node* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* eomStrDup(sbyte* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pelvitor.IApplication* GetApplication();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pelvitor.img.Image* ImageCreate(pelvitor.img.Image* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* ImageData(pelvitor.img.Image* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* malloc(ulong p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyPixels(float* p0, uint p1, float* p2);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void PixelsToBytes(float* p0, uint p1, byte* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PixelsToBytesGamma(float* p0, uint p1, byte* p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DenoisePixels(float* p0, float* p1, float* p2, ulong p3, ulong p4, [MarshalAs(UnmanagedType.U1)] bool p5, std.bp* p6);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void CombinePixels(float* p0, float* p1, float* p2, ulong p3, ulong p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ToneMapExposure(float* p0, ulong p1, ulong p2, double p3, double p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ToneMapReinhard(float* p0, ulong p1, ulong p2, double p3, double p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ApplyGamma(float* p0, ulong p1, ulong p2, double p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClampPixels(float* p0, ulong p1, ulong p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ImageDestroy(pelvitor.img.Image* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FlipRows(float* p0, ulong p1, ulong p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ImageClear(pelvitor.img.Image* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ImageAllocate(pelvitor.img.Image* p0, ulong p1, ulong p2, pelvitor.img.Format p3, int p4);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool JsonGetValue(rapidjson.gm* p0, pelvitor.util.EColor4f* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool JsonGetValue(rapidjson.gm* p0, double* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool JsonGetValue(rapidjson.gm* p0, bool* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool JsonGetValue(rapidjson.gm* p0, int* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool JsonGetValue(rapidjson.gm* p0, pelvitor.XString* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MessageBoxW", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern float powf(float p0, float p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ImageFlipVertical(pelvitor.img.Image* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* MapViewOfFile(void* p0, uint p1, uint p2, uint p3, ulong p4);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* CreateFileMappingA(void* p0, _SECURITY_ATTRIBUTES* p1, uint p2, uint p3, uint p4, sbyte* p5);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe int CloseHandle(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe int UnmapViewOfFile(void* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void Sleep(uint p0);

	[SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void abort();

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void __security_init_cookie();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool _Init_thread_wait(uint p0);

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void _Init_thread_notify();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void _Init_thread_lock();

	internal static unsafe void DestroyStorage(std.bi* self)
	{
		aaf(self);
	}

	internal static unsafe void DestroyBuffer(std.ch._Bxty* self)
	{
	}

	internal static unsafe void DestroyContainer(std.bq* self)
	{
	}

#endif
	/// <summary>
	/// Narrows each double component to float, so values too large for a float become infinity.
	/// </summary>
	internal static unsafe pelvitor.ospray.Vector3f ToVector3f(BriteMex.GeVec3d pV)
	{
		pelvitor.ospray.Vector3f result = default(pelvitor.ospray.Vector3f);
		result.x = (float)pV.x;
		result.y = (float)pV.y;
		result.z = (float)pV.z;
		return result;
	}

	/// <summary>
	/// Flattens 2D vectors into x,y pairs, applying pTransform first when one is given. A null
	/// array gives null, and an empty array gives an empty result. The result length is always
	/// twice the input length.
	/// </summary>
	internal static unsafe float[] ToFloatArray(BriteMex.GeVec2f[] pVA, BriteMex.GeMatrix pTransform)
	{
		if (pVA == null)
		{
			return null;
		}
		int count = pVA.Length;
		float[] result = new float[count * 2];
		int offset = 0;
		if ((object)pTransform != null)
		{
			for (int j = 0; j < pVA.Length; j++)
			{
				BriteMex.GeVec2f transformed = pTransform.Transform(pVA[j]);
				result[offset] = transformed.x;
				result[offset + 1] = transformed.y;
				offset += 2;
			}
		}
		else
		{
			for (int k = 0; k < pVA.Length; k++)
			{
				result[offset] = pVA[k].x;
				result[offset + 1] = pVA[k].y;
				offset += 2;
			}
		}
		return result;
	}

	/// <summary>
	/// Packs each vector as x,y,z at index i*3. A null array gives null.
	/// </summary>
	internal static unsafe float[] ToFloatArray(BriteMex.GeVec3f[] pVA)
	{
		if (pVA == null)
		{
			return null;
		}
		int count = pVA.Length;
		float[] result = new float[count * 3];
		for (int i = 0; i < pVA.Length; i++)
		{
			result[i * 3] = pVA[i].x;
			result[i * 3 + 1] = pVA[i].y;
			result[i * 3 + 2] = pVA[i].z;
		}
		return result;
	}

	/// <summary>
	/// A null transform falls back to the plain copy, so the only difference between the two
	/// outputs is the transform step. The result holds x,y,z triples, three floats per vector.
	/// </summary>
	internal static unsafe float[] ToFloatArray(BriteMex.GeVec3f[] pVA, BriteMex.GeMatrix pTransform)
	{
		if (pVA == null)
		{
			return null;
		}
		if ((object)pTransform == null)
		{
			return ToFloatArray(pVA);
		}
		int count = pVA.Length;
		float[] result = new float[count * 3];
		for (int i = 0; i < pVA.Length; i++)
		{
			BriteMex.GeVec3f transformed = pTransform.Transform(pVA[i]);
			result[i * 3] = transformed.x;
			result[i * 3 + 1] = transformed.y;
			result[i * 3 + 2] = transformed.z;
		}
		return result;
	}
#if MODULE1_NATIVE_GLUE

	internal static unsafe void DestroyMappedFileWriter(pelvitor.ospray.MemoryMappedFileWriter* self)
	{
		aku((pelvitor.ospray.MemoryMappedFile*)self);
	}

	internal static unsafe void HashCombine(ulong* seed, bool* v)
	{
		// Mixes one boolean into a running 64-bit seed. Only the low byte of the bool is read, so
		// true and false hash as 1 and 0. Several values can be folded in by calling this once per
		// value, always in the same order.
		ulong hash = (uint)(*(byte*)v) * 14313749767032793493uL;
		*(long*)seed = ((((long)hash >>> 47) ^ (long)hash) * -4132994306676758123L ^ *(long*)seed) * -4132994306676758123L + 3864292196L;
	}

	/// <summary>
	/// The float overload follows the same mixing steps as the bool one. The float is first reduced
	/// to an integer key by abj before it is multiplied.
	/// </summary>
	internal static unsafe void HashCombine(ulong* seed, float* v)
	{
		float value = *v;
		ulong hash = abj(value) * 14313749767032793493uL;
		*(long*)seed = ((((long)hash >>> 47) ^ (long)hash) * -4132994306676758123L ^ *(long*)seed) * -4132994306676758123L + 3864292196L;
	}

#endif
	internal static void PrintElapsed(DateTime pStarTime, string pMsg)
	{
		TimeSpan timeSpan = DateTime.Now - pStarTime;
		// Rounds the elapsed time to whole milliseconds before printing.
		timeSpan = TimeSpan.FromMilliseconds(Math.Round(timeSpan.TotalMilliseconds, 0));
		Console.WriteLine(pMsg + ": " + timeSpan);
	}
#if MODULE1_NATIVE_GLUE

	internal static unsafe string ToManagedString(pelvitor.XString* pNativeString)
	{
		// Decodes exactly XStringLength bytes as UTF-8 and does not depend on a terminator.
		return new string(XStringData(pNativeString), 0, XStringLength(pNativeString), Encoding.UTF8);
	}

	internal static unsafe void* GetDeleter(std._Ref_count_base* self, type_info* typeInfo)
	{
		return null;
	}

	internal static unsafe std.cu* GetBegin(std.ct* self, std.cu* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	internal static unsafe std.cw* MakeIterator(std.cx* self, std.cw* result)
	{
		*(long*)result = (long)self;
		return result;
	}

	/// <summary>
	/// Releases one node of 80 bytes.
	/// </summary>
	internal static unsafe void FreeNode(std.dd* self)
	{
		aav(*(long*)self, 1uL, 80uL);
	}

	internal static unsafe std.di* SetTarget(std.di* self, std.bp* target)
	{
		*(long*)self = (nint)target;
		return self;
	}

	internal static unsafe std.dg* SetTarget(std.dg* self, std.bp* target)
	{
		*(long*)self = (nint)target;
		return self;
	}

	internal static unsafe void delete(void* ptr, void* place)
	{
	}

	/// <summary>
	/// A self-assignment is a no-op. Otherwise the target is released through aaw before the
	/// contents of _Right are moved in.
	/// </summary>
	internal static unsafe std.bp* MoveAssign(std.bp* self, std.bp* _Right)
	{
		if (self != _Right)
		{
			aaw(self, true, 0uL);
			adn(self, _Right);
		}
		return self;
	}

	internal static unsafe void DestroyOsprayJsonWriter(pelvitor.ospray.OsprayJsonWriter* self)
	{
		agk((rapidjson.ec*)self);
	}

	internal static unsafe std.dn* GetBegin(std.dw* self, std.dn* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	/// <summary>
	/// Releases one node of 64 bytes.
	/// </summary>
	internal static unsafe void FreeNode(std.eb* self)
	{
		aav(*(long*)self, 1uL, 64uL);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool XStringLess(pelvitor.XString* pLhs, pelvitor.XString* pRhs)
	{
		// Compares the underlying std strings, and is true only when pLhs sorts strictly before
		// pRhs.
		return adl(XStringStdString(pLhs), XStringStdString(pRhs)) < 0;
	}

	internal static unsafe void WriteMember(pelvitor.util.JsonWriter* self, sbyte* pName, int pValue)
	{
		aga((rapidjson.dx*)self, pName);
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afh((rapidjson.ec*)self, pValue);
	}

	/// <summary>
	/// Writes the name and then a three-number JSON array. Each float component is widened to
	/// double before it is written.
	/// </summary>
	internal static unsafe void WriteVectorMember(pelvitor.ospray.OsprayJsonWriter* self, sbyte* pName, pelvitor.ospray.Vector3f pVec)
	{
		aga((rapidjson.dx*)self, pName);
		afk((rapidjson.dx*)self);
		double x = pVec.x;
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afw((rapidjson.ec*)self, x);
		double y = pVec.y;
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afw((rapidjson.ec*)self, y);
		double z = pVec.z;
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afw((rapidjson.ec*)self, z);
		afl((rapidjson.dx*)self, 0u);
	}

	internal static unsafe void WriteVectorMember(pelvitor.ospray.OsprayJsonWriter* self, sbyte* pName, BriteMex.GeVec3d pVec)
	{
		aga((rapidjson.dx*)self, pName);
		afk((rapidjson.dx*)self);
		double x = pVec.x;
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afw((rapidjson.ec*)self, x);
		double y = pVec.y;
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afw((rapidjson.ec*)self, y);
		double z = pVec.z;
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afw((rapidjson.ec*)self, z);
		afl((rapidjson.dx*)self, 0u);
	}

	/// <summary>
	/// The value type is chosen before the value is written, so the writer's type tracking matches
	/// true or false.
	/// </summary>
	internal static unsafe void WriteMember(pelvitor.util.JsonWriter* self, sbyte* pName, [MarshalAs(UnmanagedType.U1)] bool pValue)
	{
		aga((rapidjson.dx*)self, pName);
		rapidjson.Type type = pValue ? rapidjson.Type.kTrueType : rapidjson.Type.kFalseType;
		agc((rapidjson.dx*)self, type);
		afm((rapidjson.ec*)self, pValue);
	}

	internal static unsafe void WriteMember(pelvitor.util.JsonWriter* self, sbyte* pName, double pValue)
	{
		aga((rapidjson.dx*)self, pName);
		agc((rapidjson.dx*)self, rapidjson.Type.kNumberType);
		afw((rapidjson.ec*)self, pValue);
	}

	/// <summary>
	/// Writes the name and then a string value. Both go through the same key/string call.
	/// </summary>
	internal static unsafe void WriteMember(pelvitor.util.JsonWriter* self, sbyte* pName, sbyte* pValue)
	{
		aga((rapidjson.dx*)self, pName);
		aga((rapidjson.dx*)self, pValue);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool WriteString(rapidjson.dx* self, sbyte* str, uint length, [MarshalAs(UnmanagedType.U1)] bool copy)
	{
		agc(self, rapidjson.Type.kStringType);
		return afz((rapidjson.ec*)self, str, length);
	}

	/// <summary>
	/// A null name writes an anonymous object, which suits array elements or the root object.
	/// </summary>
	internal static unsafe void WriteStartObject(pelvitor.util.JsonWriter* self, sbyte* pName)
	{
		if (pName != null)
		{
			aga((rapidjson.dx*)self, pName);
		}
		agf((rapidjson.dx*)self);
	}

	/// <summary>
	/// Sets up the writer over pOStream with 0 and 32 as the remaining settings.
	/// </summary>
	internal static unsafe pelvitor.util.JsonWriter* JsonWriterCreate(pelvitor.util.JsonWriter* self, rapidjson.dy* pOStream)
	{
		agh((rapidjson.dx*)self, pOStream, 0L, 32uL);
		return self;
	}

	/// <summary>
	/// Maps the bits of _Mode to another flag set. A clear bit 1 adds 4 and a clear bit 2 adds 2,
	/// while a set bit 8 adds 8 and a set bit 4 adds 16. For example, _Mode 3 gives 0, and _Mode 0
	/// gives 6.
	/// </summary>
	internal static unsafe int TranslateOpenMode(std.eq* self, int _Mode)
	{
		int flags = 0;
		if ((_Mode & 1) == 0)
		{
			flags += 4;
		}
		if ((_Mode & 2) == 0)
		{
			flags += 2;
		}
		if ((_Mode & 8) != 0)
		{
			flags += 8;
		}
		if ((_Mode & 4) != 0)
		{
			flags += 16;
		}
		return flags;
	}

	/// <summary>
	/// Always reports that no interface is available. The out pointer is set to null before the
	/// failure code is returned.
	/// </summary>
	internal static unsafe uint QueryInterface(eom.IUnknown* self, void* __unnamed000, void** ptr)
	{
		*ptr = null;
		return 2147500034u;
	}

	internal static unsafe void FreeBuffer(fu* self)
	{
		eomFree((void*)*(long*)self);
	}

#endif
	/// <summary>
	/// Orders vectors by x, then by y. The comparison uses float CompareTo, so NaN sorts below
	/// every number and equals another NaN.
	/// </summary>
	internal static int Compare(BriteMex.GeVec2f pV1, BriteMex.GeVec2f pV2)
	{
		int result = ((float)pV1.x).CompareTo(pV2.x);
		if (result != 0)
		{
			return result;
		}
		return ((float)pV1.y).CompareTo(pV2.y);
	}

	/// <summary>
	/// Orders vectors lexicographically by x, y, then z.
	/// </summary>
	internal static int Compare(BriteMex.GeVec3f pV1, BriteMex.GeVec3f pV2)
	{
		int result = ((float)pV1.x).CompareTo(pV2.x);
		if (result != 0)
		{
			return result;
		}
		result = ((float)pV1.y).CompareTo(pV2.y);
		if (result != 0)
		{
			return result;
		}
		return ((float)pV1.z).CompareTo(pV2.z);
	}

	/// <summary>
	/// Combines the component hashes with multiplier 31 in x, y, z order. Vectors that Compare
	/// treats as equal hash alike, because both use the float value.
	/// </summary>
	internal static int GetHash(BriteMex.GeVec3f pV)
	{
		int hashCode = ((float)pV.x).GetHashCode();
		hashCode = ((float)pV.y).GetHashCode() + hashCode * 31;
		return ((float)pV.z).GetHashCode() + hashCode * 31;
	}

	internal static int GetHash(BriteMex.GeVec2f pV)
	{
		int hashCode = ((float)pV.x).GetHashCode();
		return ((float)pV.y).GetHashCode() + hashCode * 31;
	}

	internal static ulong GetImageByteSize(int pWidth, int pHeight, BriteMex.PixelFormat pFormat)
	{
		// Returns the byte size for a width × height image in the given format. For example,
		// 640×480 RGB24 gives 921600 bytes, and RGBA128F gives 640×480×4×4 = 4915200 bytes. An
		// unknown format gives 0. The width × height × channels product is computed in int before
		// the cast to ulong.
		return pFormat switch
		{
			BriteMex.PixelFormat.RGB24 => (ulong)(pWidth * pHeight * 3), 
			BriteMex.PixelFormat.RGBA32 => (ulong)(pWidth * pHeight * 4), 
			BriteMex.PixelFormat.GRAY8 => (ulong)(pWidth * pHeight), 
			BriteMex.PixelFormat.RGB96F => (ulong)(pWidth * pHeight * 3) * 4uL, 
			BriteMex.PixelFormat.RGBA128F => (ulong)(pWidth * pHeight * 4) * 4uL, 
			_ => 0uL, 
		};
	}
#if MODULE1_NATIVE_GLUE

	internal static unsafe void DestroyMappedFileReader(pelvitor.ospray.MemoryMappedFileReader* self)
	{
		aku((pelvitor.ospray.MemoryMappedFile*)self);
	}

	internal static unsafe void DestroyJsonValue(rapidjson.gm* self)
	{
	}

	internal static unsafe void DestroyClearStackOnExit(rapidjson.gk.ClearStackOnExit* self)
	{
		aja(*(long*)self);
	}

	internal static unsafe void SkipWhitespace(rapidjson.gq* self, rapidjson.er* _is)
	{
		ajj(_is);
	}

	/// <summary>
	/// Splits the scaling in two when p is below -308 so that no single call gets an exponent past
	/// that limit. For p = -320 the steps are -308, then -12.
	/// </summary>
	internal static double ScaleByPowerOf10(double d, int p)
	{
		if (p < -308)
		{
			d = ako(d, -308);
			d = ako(d, p - -308);
		}
		else
		{
			d = ako(d, p);
		}
		return d;
	}

	/// <summary>
	/// A self-assignment is skipped. Otherwise the whole of _Right is copied, from position 0 with
	/// length ulong.MaxValue.
	/// </summary>
	internal static unsafe std.bp* CopyAssign(std.bp* self, std.bp* _Right)
	{
		if (self != _Right)
		{
			aap(self, _Right, 0uL, ulong.MaxValue);
		}
		return self;
	}

#endif
	/// <summary>
	/// Scales each 8-bit channel into the range 0–1. For example, R = 255 gives 1.0 and R = 128
	/// gives about 0.502. Alpha is dropped.
	/// </summary>
	internal static unsafe pelvitor.ospray.Vector3f ToVector3f(System.Drawing.Color pC)
	{
		pelvitor.ospray.Vector3f result = default(pelvitor.ospray.Vector3f);
		result.x = (float)(pC.R / 255.0);
		result.y = (float)(pC.G / 255.0);
		result.z = (float)(pC.B / 255.0);
		return result;
	}
#if MODULE1_NATIVE_GLUE

	internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
	{
		throw new c.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowLoadException(string errorMessage)
	{
		throw new c.ModuleLoadException(errorMessage);
	}

	internal static void ThrowLoadException(string errorMessage, Exception innerException)
	{
		throw new c.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUninitializer(EventHandler handler)
	{
		c.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		// True only when the native DLL-main reason is above 1.
		return __scrt_native_dllmain_reason > 1;
	}

	[SecuritySafeCritical]
	internal static unsafe int DoNothing(void* cookie)
	{
		// Keeps a boxed value alive so that this callback has a managed body. It always reports 0.
		GC.KeepAlive((object)int.MaxValue);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool NeedsInitialization()
	{
		// Initialization is needed either when ali() holds and yy is still false, or when alj()
		// holds, ze is false and native start-up has not begun.
		return ali() && !yy || alj() && !ze && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialization()
	{
		return yw;
	}

	internal static void InitInitialized()
	{
		initialized = 0;
	}

	internal static void InitUninitialized()
	{
		uninitialized = 0;
	}

	internal static void InitIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	internal static void InitInitializedVtables()
	{
		initializedVtables = c.Progress.NotStarted;
	}

	internal static void InitInitializedNative()
	{
		initializedNative = c.Progress.NotStarted;
	}

	internal static void InitInitializedPerAppDomain()
	{
		initializedPerAppDomain = c.Progress.NotStarted;
	}

	internal static void InitInitializedPerProcess()
	{
		initializedPerProcess = c.Progress.NotStarted;
	}

	[SecuritySafeCritical]
	internal static unsafe void InitializeDefaultDomain(c.LanguageSupport* self)
	{
		// Sets the failure message for this stage before alm runs, so that an error there reports
		// the default-domain step.
		GcRootSet((gw*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		alm();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void InitializeUninitializer(c.LanguageSupport* self)
	{
		GcRootSet((gw*)self, "The C++ module failed to load during registration for the unload events.\n");
		// DomainUnload is registered so that per-domain teardown runs when the domain is unloaded.
		RegisterUninitializer(DomainUnload);
	}

	[SecurityCritical]
	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal static unsafe int UninitializeDefaultDomain(void* cookie)
	{
		// Runs the exit callbacks first. Then, only if zb is set, it calls _cexit and resets the
		// native start-up state to uninitialized, so that a later load starts native
		// initialization from the beginning.
		_exit_callback();
		yy = false;
		if (zb)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			zb = false;
		}
		ze = false;
		return 0;
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void DomainUnload(object sender, EventArgs e)
	{
		// Runs the per-domain teardown at most once. The Interlocked.Exchange flips uninitialized
		// from 0 to 1, so a second unload event for the same domain does nothing. A domain that
		// never finished initializing is skipped as well.
		if (initialized != 0 && Interlocked.Exchange(ref uninitialized, 1) == 0)
		{
			// yz counts the domains that are still live. The domain that brings it to zero also
			// runs the process-wide teardown in amd, after its own per-domain exit work.
			bool lastDomain = Interlocked.Decrement(ref yz) == 0;
			UninitializeAppDomain();
			if (lastDomain)
			{
				amd();
			}
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void Cleanup(c.LanguageSupport* self, Exception innerException)
	{
		try
		{
			// Cleanup undoes the increment made in Initialize. If this was the last counted
			// domain, amd runs after the per-domain exit as well.
			if (Interlocked.Decrement(ref yz) == 0)
			{
				UninitializeAppDomain();
				amd();
				return;
			}
			UninitializeAppDomain();
		}
		catch (Exception nestedException)
		{
			ThrowNestedLoadException(innerException, nestedException);
		}
	}

	[SecurityCritical]
	internal static unsafe c.LanguageSupport* LanguageSupportCreate(c.LanguageSupport* self)
	{
		GcRootCreate((gw*)self);
		return self;
	}

	[SecurityCritical]
	internal static unsafe void LanguageSupportDestroy(c.LanguageSupport* self)
	{
		GcRootDestroy((gw*)self);
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void Initialize(c.LanguageSupport* self)
	{
		// counted records whether yz was raised. Cleanup must only decrement what this call
		// actually incremented.
		bool counted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// This message stays in the GC root until a later step replaces it. When a step fails,
			// the exception reports the message of the last step that was entered.
			GcRootSet((gw*)self, "The C++ module failed to load.\n");
			// The empty try with a finally makes the increment and the flag set happen together
			// inside a constrained region, so a thread abort cannot leave yz raised while counted
			// is still false.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref yz);
				counted = true;
			}
			ama(self);
		}
		catch (Exception innerException)
		{
			if (counted)
			{
				Cleanup(self, innerException);
			}
			// Reads the failure message back from the GC root rather than from innerException.
			ThrowLoadException(GcRootGet((gw*)self), innerException);
		}
	}

	[SecuritySafeCritical]
	internal static unsafe string GcRootGet(gw* self)
	{
		System.IntPtr ptr = new System.IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)ptr;
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe gw* GcRootSet(gw* self, string t)
	{
		System.IntPtr ptr = new System.IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)ptr;
		handle.Target = t;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void GcRootDestroy(gw* self)
	{
		System.IntPtr ptr = new System.IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)ptr;
		// The slot is zeroed after Free so that a later read does not turn a freed handle back
		// into a GCHandle.
		handle.Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe gw* GcRootCreate(gw* self)
	{
		// The handle starts out with a null target. GcRootSet later stores the current stage
		// message in it, and GcRootDestroy frees it and zeroes the slot, so the slot must not be
		// used after destruction.
		System.IntPtr intPtr = (System.IntPtr)GCHandle.Alloc((object)null);
		*(long*)self = intPtr.ToInt64();
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ValueType GetLockHandle()
	{
		// Returns a boxed GCHandle rebuilt from atExitLock, or null when no lock has been stored.
		if (atExitLock != null)
		{
			System.IntPtr ptr = new System.IntPtr(atExitLock);
			return GCHandle.FromIntPtr(ptr);
		}
		return null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void SetLockObject(object value)
	{
		// atExitLock is cleared before the new object is stored through amq.
		atExitLock = null;
		amq(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		return amr() != null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddLockRef()
	{
		// The first reference creates the lock object and resets the count. Each later
		// AllocGlobalLock only raises the count.
		if (!IsLockInitialized())
		{
			SetLockObject(new object());
			atExitLockRefCount = 0;
		}
		atExitLockRefCount++;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void RemoveLockRef()
	{
		// When the count drops to zero, ams releases the lock. Every AddLockRef must be paired
		// with exactly one RemoveLockRef.
		atExitLockRefCount--;
		if (atExitLockRefCount == 0)
		{
			ams();
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock()
	{
		Monitor.Enter(amr());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitLock()
	{
		Monitor.Exit(amr());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		// Returns false and leaves the lock alone when no lock exists yet, so callers can use this
		// before the lock has been set up.
		bool result = false;
		if (IsLockInitialized())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AllocGlobalLock()
	{
		AddLockRef();
		return IsLockInitialized();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void DeallocGlobalLock()
	{
		RemoveLockRef();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		int result = 0;
		if (AllocGlobalLock())
		{
			// A 256-byte block holds 32 eight-byte function pointers, which is where the size of
			// 32 comes from. The pointer is stored encoded, and the end pointer starts equal to
			// the begin pointer, so the list starts empty.
			System.IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			zq = (delegate*<void>*)EncodePointer(p.ToPointer());
			zu = zq;
			zr = 32uL;
			result = 1;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe int _initatexit_app_domain()
	{
		// Unlike _initatexit_m, this method returns 1 even when the lock could not be allocated.
		// In that case the list pointers are left untouched.
		if (AllocGlobalLock())
		{
			System.IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(p.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static System.ModuleHandle GetThisModuleHandle()
	{
		return typeof(c.ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		// Turns a metadata token from this module into a callable native function pointer.
		return (delegate*<void*>)GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
	}
#endif
}
