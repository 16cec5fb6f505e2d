/*
 * Declares the native entry points and the fixed-address static state that managed code in Module1
 * uses to call into unmanaged C and C++ code. Most members are extern methods bound through
 * DllImport with no EntryPoint, so each export is looked up by its own method name; three name
 * their entry point explicitly in KERNEL32.dll or MSVCR100.dll, and four have no DllImport and are
 * marked MethodImpl(Unmanaged | PreserveSig) instead. Native objects cross the boundary as raw
 * pointers to struct types, so callers must keep that memory valid and unmoved for the length of
 * each call. The static fields carry FixedAddressValueType, so native code can hold pointers to
 * them between calls. No method bodies live here: control goes straight from a managed call site
 * into native code and back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this int at one address for the life of the app domain, so a
    /// pointer taken to it stays valid across garbage collections. Its int* shape matches what
    /// eprAtomicIncrement and eprAtomicDecrement take.
    /// </summary>
    [FixedAddressValueType]
    internal static int PendingCount;

    /// <summary>
    /// Holds a b.Progress.State value inline; assigning to it copies the whole value, and the fixed
    /// address lets native code read or write those bytes through a pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State CurrentState;

    /// <summary>
    /// A C# bool occupies one byte in memory, so native code reading this field through a pointer
    /// must treat it as a one-byte flag, not as a four-byte Win32 BOOL.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsRunning;

    /// <summary>
    /// Same type and pinning as CurrentState, NextState and FinalState; copying one of these into
    /// another copies the struct's contents, not a reference.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State PreviousState;

    /// <summary>
    /// Fixed-address int, like PendingCount; because its storage never moves, its address can be
    /// given to native code without a fixed block around each call.
    /// </summary>
    [FixedAddressValueType]
    internal static int RetryCount;

    /// <summary>
    /// Another pinned b.Progress.State slot; each of the four State fields has its own storage, so
    /// writing one never changes the others.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State NextState;

    /// <summary>
    /// Pinned b.Progress.State slot with the same layout and lifetime as the other three State
    /// fields.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State FinalState;

    /// <summary>
    /// Unsigned count, so subtracting past zero wraps around rather than going negative: 0 minus 1
    /// becomes 4294967295.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// delegate*&lt;void&gt; with no unmanaged modifier is a managed function-pointer type, and
    /// this field holds a pointer to storage of such pointers rather than a single callback.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Same pointer-to-function-pointer type as the begin field; both are fixed-address statics, so
    /// their own addresses stay stable even while the values they hold change.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Untyped native pointer in a pinned static: the field itself never moves, but the garbage
    /// collector does not track the memory it points to, so that memory must be freed explicitly.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* StateBuffer;

    /// <summary>
    /// Signed int. Code that passes it as a byte count to the uint-sized memcpy or memmove must
    /// keep it non-negative, because -1 converted to uint becomes 4294967295.
    /// </summary>
    [FixedAddressValueType]
    internal static int BufferSize;

    /// <summary>
    /// Windows API that reverses EncodePointer, returning the original pointer from a value
    /// EncodePointer produced in the same process. The reliability contract promises the call
    /// neither corrupts state nor fails inside a constrained execution region, and
    /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* DecodePointer(void* Ptr);

    /// <summary>
    /// Bound by explicit entry point in the C runtime library with Cdecl, so the caller pops the
    /// stack. It takes no arguments and returns a raw pointer, and it carries the same reliability
    /// and security attributes as its two KERNEL32 neighbours.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public unsafe static extern void* _encoded_null();

    /// <summary>
    /// Windows API that scrambles a pointer with a per-process secret. Only DecodePointer in the
    /// same process turns the result back, so an encoded value must not be dereferenced or called
    /// directly.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// ThisCall passes p0 as the hidden instance pointer of a native member function. With no
    /// EntryPoint, the export name is the method name cpx, and SetLastError makes the runtime save
    /// the native last-error value after the call for Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cpx([In][Out] std._Container_base0* p0);

    /// <summary>
    /// Two pointers of the same container type, the first as the ThisCall receiver; both must point
    /// at live native memory for the whole call.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cpy([In][Out] std._Container_base0* p0, [In][Out] std._Container_base0* p1);

    /// <summary>
    /// Returns an int computed from the XString receiver. MethodImpl(Unmanaged) marks the
    /// implementation as native, so there is no managed body behind it.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int cpz([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// Hands back a std.StringBase pointer obtained from the XString receiver. The signature
    /// carries no ownership information, so the returned address is just native memory to the
    /// managed caller.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cqa([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// First of five cqb overloads; they differ only in the second parameter (none, sbyte*,
    /// XString*, StringBase*, int), and C# picks one from the argument types. Each overload returns
    /// an XString pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cqb([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// The second XString is marked [In]. For raw pointers the attribute does not change how the
    /// address is passed; the native side simply receives both addresses.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cqc([In][Out] pelvitor.XString* p0, [In] pelvitor.XString* p1);

    /// <summary>
    /// Overload taking a raw sbyte pointer. No string marshaling happens for sbyte*, so a C# string
    /// must first be turned into native bytes that the caller keeps alive until the call returns.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cqb([In][Out] pelvitor.XString* p0, sbyte* p1);

    /// <summary>
    /// Cdecl free function with one byte-pointer argument. Under Cdecl the caller cleans the stack,
    /// unlike the ThisCall and StdCall imports in this class.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqd(sbyte* p0);

    /// <summary>
    /// C runtime copy of p2 bytes from p1 to p0 that stays correct when the two ranges overlap,
    /// returning p0. The count is a uint, so for example moving 16 bytes passes 16u.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Same Cdecl shape as cqd: one sbyte pointer in, no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqe(sbyte* p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name, so the export looked up is
    /// new. It takes a uint byte count and returns untyped native memory.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* @new(uint p0);

    /// <summary>
    /// First of three cqf overloads. The sbyte** argument gives the callee the address of the
    /// caller's pointer variable, not the pointer itself.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.exception* cqf([In][Out] std.exception* p0, sbyte **p1);

    /// <summary>
    /// Receiver-only call on a std.exception object with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqg([In][Out] std.exception* p0);

    /// <summary>
    /// Overload whose second argument is another std.exception marked [In]; C# picks it over the
    /// sbyte** form from the pointer type alone.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.exception* cqf([In][Out] std.exception* p0, [In] std.exception* p1);

    /// <summary>
    /// Part of the C++ runtime's exception-object bookkeeping, declared beside the register,
    /// size-query, rethrow-detection and filter helpers. It takes an untyped pointer and an int.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Takes no arguments and returns an int size; a buffer sized from it must be at least that
    /// many bytes.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Cdecl helper taking one untyped pointer and returning an int.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Takes two untyped pointers and returns an int; Cdecl, like the other C++ exception helpers
    /// here.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Three untyped pointers and an int go in, and an int comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Raises a native C++ exception object p0 described by the throw information in p1. StdCall
    /// means the callee pops its arguments, and the call does not return normally: control
    /// continues in whichever handler catches the exception.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void _CxxThrowException(void* p0, [In] _s__ThrowInfo* p1);

    /// <summary>
    /// cqb overload that takes a second XString marked read-only ([In]) and returns an XString
    /// pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cqb([In][Out] pelvitor.XString* p0, [In] pelvitor.XString* p1);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void delete(void* p0);

    /// <summary>
    /// Receiver-only XString call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqh([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// Receiver-only call on a pelvitor.Log object with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqi([In][Out] pelvitor.Log* p0);

    /// <summary>
    /// Returns a pelvitor.Log pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.Log* cqj([In][Out] pelvitor.Log* p0);

    /// <summary>
    /// Six arguments: the Log receiver, a StringBase, a byte pointer, a uint, a second byte pointer
    /// and a TLogLevel passed by value. The result is a std.de pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.de* cqk([In][Out] pelvitor.Log* p0, [In] std.StringBase* p1, [In] sbyte* p2, uint p3, [In] sbyte* p4, [In] pelvitor.TLogLevel p5);

    /// <summary>
    /// StdCall, so the callee pops its own arguments. It maps a uint to a raw sbyte pointer, so
    /// turning the result into a C# string needs an explicit conversion such as new string(sbyte*).
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* eomStrError(uint p0);

    /// <summary>
    /// First cql overload, reading a long from an ios_base receiver; the second overload further
    /// down adds a long argument.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long cql([In][Out] std.ios_base* p0);

    /// <summary>
    /// The receiver is a std.dh pointer marked [In], and the result is a std.dg pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dg* cqm([In] std.dh* p0);

    /// <summary>
    /// Returns a C++ one-byte bool. MarshalAs(U1) reads exactly one byte; default bool marshaling
    /// would read four bytes as a Win32 BOOL and could pick up stray high bytes.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cqn([In] std.ios_base* p0);

    /// <summary>
    /// Parameterless Cdecl function returning a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cqo();

    /// <summary>
    /// ThisCall on a std.dg receiver that returns a pointer of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dg* cqp([In][Out] std.dg* p0);

    /// <summary>
    /// Receiver-only std.dg call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqq([In][Out] std.dg* p0);

    /// <summary>
    /// First cqr overload reads an int from a read-only receiver; the second overload adds an int
    /// argument and marks the receiver [In][Out].
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int cqr([In] std.ios_base* p0);

    /// <summary>
    /// A byte pointer and a 64-bit count follow the read-only std.df receiver, and a long comes
    /// back, so counts beyond the int range pass unchanged.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long cqs([In] std.df* p0, sbyte* p1, long p2);

    /// <summary>
    /// Takes one sbyte by value and returns an int, so a byte above 127 must be passed as its
    /// negative sbyte value: 0xFF goes in as -1.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int cqt([In][Out] std.df* p0, sbyte p1);

    /// <summary>
    /// Returns a std.df pointer from a std.dh receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.df* cqu([In][Out] std.dh* p0);

    /// <summary>
    /// First cqv overload returns an sbyte from the receiver; the later overload also passes one
    /// sbyte in.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte cqv([In][Out] std.dh* p0);

    /// <summary>
    /// Second cql overload: same receiver, plus a long argument and a long result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long cql([In][Out] std.ios_base* p0, long p1);

    /// <summary>
    /// Cdecl with one untyped pointer and no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqw(void* p0);

    /// <summary>
    /// An int and a one-byte bool follow the dh receiver; the U1 marshaling on p2 makes the bool
    /// cross as a single byte.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cqx([In][Out] std.dh* p0, int p1, [In] [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Returns a pointer to a TLogLevel rather than a value, so a write through it changes the
    /// native storage itself, not a managed copy.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.TLogLevel* cqy();

    /// <summary>
    /// StdCall with one untyped pointer. For a raw pointer, [In][Out] does not change what is
    /// passed: the address goes over either way.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void eomFree([In][Out] void* p0);

    /// <summary>
    /// The XString receiver is read-only, while p1 is a StringBase marked [In][Out] that the callee
    /// may write through; a StringBase pointer is returned.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cqz([In] pelvitor.XString* p0, [In][Out] std.StringBase* p1);

    /// <summary>
    /// Cdecl even though an XString comes first, so p0 is an ordinary argument and not a ThisCall
    /// receiver. The second cra overload takes a StringBase instead of a byte pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cra([In][Out] pelvitor.XString* p0, sbyte* p1);

    /// <summary>
    /// p0 and p4 are marked [In], p1 and p2 carry no direction marker, and p3 is a uint passed by
    /// value; the result is a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool crb([In] sbyte* p0, sbyte* p1, sbyte* p2, uint p3, [In] sbyte* p4);

    /// <summary>
    /// Returns a raw byte pointer from an XString receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* crc([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// One-byte bool result from an XString receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool crd([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// Both pointer arguments are [In], followed by a one-byte bool and an int; the result is a
    /// std.dg pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dg* cre([In] std.dg* p0, [In] std.df* p1, [MarshalAs(UnmanagedType.U1)] [In] bool p2, [In] int p3);

    /// <summary>
    /// p1 is an int* marked [In][Out], so the callee can update the caller's int in place, and p4
    /// is the address of a byte pointer the callee can set.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int crf([In][Out] std.fl* p0, [In][Out] int* p1, sbyte* p2, sbyte* p3, sbyte** p4);

    /// <summary>
    /// Takes a read-only std.df receiver and a read-only locale pointer, and returns a locale
    /// pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.locale* crg([In] std.df* p0, [In] std.locale* p1);

    /// <summary>
    /// Six pointer arguments follow the receiver, and four are marked [Out] (two int*, two
    /// sbyte**), so the caller must supply writable slots for the callee to fill. A second crh
    /// overload below takes the receiver alone.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void crh([In] std.df* p0, sbyte** p1, sbyte** p2, [Out] int* p3, [Out] sbyte** p4, [Out] sbyte** p5, [Out] int* p6);

    /// <summary>
    /// Cdecl. The first argument is the address of a facet pointer, so the callee can store a facet
    /// into the caller's variable; the result is a uint.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint cri(std.locale.facet** p0, std.locale* p1);

    /// <summary>
    /// One-byte bool result from a codecvt_base receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool crj([In][Out] std.codecvt_base* p0);

    /// <summary>
    /// C runtime close of a stream, returning 0 on success and EOF on failure. The _iobuf pointer
    /// must not be used again once it returns.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int fclose(_iobuf* p0);

    /// <summary>
    /// Takes a char* (16-bit UTF-16 code units in C#) plus two ints, and returns an _iobuf pointer,
    /// the same stream type that fwrite and fclose accept.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern _iobuf* crk(char* p0, int p1, int p2);

    /// <summary>
    /// Three read-only byte pointers follow the std.df receiver; there is no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void crl([In][Out] std.df* p0, [In] sbyte* p1, [In] sbyte* p2, [In] sbyte* p3);

    /// <summary>
    /// Second crh overload: the std.df receiver alone, no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void crh(std.df* p0);

    /// <summary>
    /// Returns a std.df pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.df* crm([In][Out] std.df* p0);

    /// <summary>
    /// Takes a locale id pointer without direction markers and returns a uint.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint crn(std.locale.id* p0);

    /// <summary>
    /// Parameterless Cdecl function returning a locale implementation pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.locale._Locimp* cro();

    /// <summary>
    /// Takes a byte pointer after the bad_cast receiver and returns a bad_cast pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.bad_cast* crp([In][Out] std.bad_cast* p0, sbyte* p1);

    /// <summary>
    /// Receiver-only call on a read-only facet with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void crq([In] std.locale.facet* p0);

    /// <summary>
    /// Receiver-only call on a read-only EFSCacheAttr with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void crr([In] brametra.eai.util.EFSCacheAttr* p0);

    /// <summary>
    /// Returns a raw byte pointer from a read-only std.df receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* crs([In] std.df* p0);

    /// <summary>
    /// Same shape as crs: a read-only std.df receiver in, a byte pointer out.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* crt([In] std.df* p0);

    /// <summary>
    /// C runtime write of p2 items of p1 bytes each from p0 to stream p3. It returns the number of
    /// whole items written, which is below p2 on error; writing 3 items of 4 bytes sends 12 bytes
    /// and returns 3 on success.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint fwrite([In] void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Cdecl with a single int and no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cru(int p0);

    /// <summary>
    /// Same shape as cru: one int in, nothing out.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void crv(int p0);

    /// <summary>
    /// Returns a facet pointer from a read-only facet receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.locale.facet* crw([In] std.locale.facet* p0);

    /// <summary>
    /// Receiver-only call on a read-only std.df with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void crx([In] std.df* p0);

    /// <summary>
    /// Receiver-only std.dg call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cry([In][Out] std.dg* p0);

    /// <summary>
    /// Returns a std.dh pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dh* crz([In][Out] std.dh* p0);

    /// <summary>
    /// StdCall taking a read-only byte pointer and returning another raw byte pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* eomStrDup([In] sbyte* p0);

    /// <summary>
    /// Cdecl with an XString pointer as a plain first argument, returning an XString pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* csa([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// Cdecl taking a writable XString and a read-only XString, returning an XString pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* csb([In][Out] pelvitor.XString* p0, [In] pelvitor.XString* p1);

    /// <summary>
    /// The first byte pointer is the only one marked [In][Out], so it is the one the callee may
    /// write through; the three others are [In], and the trailing uint goes by value. A uint comes
    /// back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint eprGetTempDirName([In] [Out] sbyte* p0, [In] sbyte* p1, [In] sbyte* p2, [In] sbyte* p3, uint p4);

    /// <summary>
    /// Receiver-only std.dh call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void csc([In][Out] std.dh* p0);

    /// <summary>
    /// One-byte bool result from an ios_base receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool csd([In][Out] std.ios_base* p0);

    /// <summary>
    /// Returns a raw byte pointer from a read-only std.df receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* cse([In] std.df* p0);

    /// <summary>
    /// A read-only byte pointer and a long follow the dg receiver, and a pointer of the receiver's
    /// type comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dg* csf([In][Out] std.dg* p0, [In] sbyte* p1, [In] long p2);

    /// <summary>
    /// One-byte bool result from an ios_base receiver, the same shape as csd.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool csg([In][Out] std.ios_base* p0);

    /// <summary>
    /// A writable XString receiver and a read-only NativeStringBuffer go in; a NativeStringBuffer
    /// pointer comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.NativeStringBuffer* csh([In][Out] pelvitor.XString* p0, [In] std.NativeStringBuffer* p1);

    /// <summary>
    /// Three XString pointers: a writable receiver and two read-only inputs, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void csi([In][Out] pelvitor.XString* p0, [In] pelvitor.XString* p1, [In] pelvitor.XString* p2);

    /// <summary>
    /// ZipReader receiver with two StringBase pointers that carry no direction markers; the result
    /// is a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool csj([In][Out] pelvitor.db.ZipReader* p0, std.StringBase* p1, std.StringBase* p2);

    /// <summary>
    /// Receiver-only ZipReader call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void csk([In][Out] pelvitor.db.ZipReader* p0);

    /// <summary>
    /// Returns a ZipReader pointer from a ZipReader receiver and a StringBase.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.db.ZipReader* csl([In] [Out] pelvitor.db.ZipReader* p0, std.StringBase* p1);

    /// <summary>
    /// Second cra overload: same Cdecl shape, with a StringBase pointer in place of the byte
    /// pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cra([In][Out] pelvitor.XString* p0, std.StringBase* p1);

    /// <summary>
    /// Cdecl taking two XString pointers and returning an XString pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* csm([In][Out] pelvitor.XString* p0, pelvitor.XString* p1);

    /// <summary>
    /// Cdecl with a writable XString and a read-only StringBase, returning a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool csn([In][Out] pelvitor.XString* p0, [In] std.StringBase* p1);

    /// <summary>
    /// cqb overload taking a read-only StringBase as the second argument.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cqb([In][Out] pelvitor.XString* p0, [In] std.StringBase* p1);

    /// <summary>
    /// Cdecl with a writable XString and a read-only XString, returning an XString pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cso([In][Out] pelvitor.XString* p0, [In] pelvitor.XString* p1);

    /// <summary>
    /// Same shape as csm: two XString pointers in, an XString pointer out.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* csp([In][Out] pelvitor.XString* p0, pelvitor.XString* p1);

    /// <summary>
    /// Cdecl one-byte bool result from a single XString argument.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool csq([In][Out] pelvitor.XString* p0);

    /// <summary>
    /// Takes a one-byte bool argument and also returns one; both cross as a single byte because of
    /// U1.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool csr([In][Out] pelvitor.XString* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Returns a uint from an ECalcItem receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint css([In][Out] brametra.eai.util.ECalcItem* p0);

    /// <summary>
    /// Returns an ECurrency pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern brametra.eai.util.ECurrency* cst([In][Out] brametra.eai.util.ECurrency* p0);

    /// <summary>
    /// Receiver-only ECalcItem call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void csu([In][Out] brametra.eai.util.ECalcItem* p0);

    /// <summary>
    /// Returns an ECalcItem pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern brametra.eai.util.ECalcItem* csv([In][Out] brametra.eai.util.ECalcItem* p0);

    /// <summary>
    /// Returns an ECalcEntry pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern brametra.eai.util.ECalcEntry* csw([In][Out] brametra.eai.util.ECalcEntry* p0);

    /// <summary>
    /// cqb overload taking an int by value; a long or uint argument needs an explicit cast, since
    /// C# does not convert those to int implicitly.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* cqb([In][Out] pelvitor.XString* p0, int p1);

    /// <summary>
    /// ThisCall with a writable XString receiver and a read-only XString, returning an XString
    /// pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.XString* csx([In][Out] pelvitor.XString* p0, [In] pelvitor.XString* p1);

    /// <summary>
    /// A read-only EBasketItemId receiver and a writable StringBase go in; a StringBase pointer
    /// comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* csy([In] brametra.eai.util.EBasketItemId* p0, [In][Out] std.StringBase* p1);

    /// <summary>
    /// Returns an EBasketItemId pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern brametra.eai.util.EBasketItemId* csz([In][Out] brametra.eai.util.EBasketItemId* p0);

    /// <summary>
    /// Takes a byte pointer after the EUUID receiver and returns an EUUID pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern brametra.eai.util.EUUID* cta([In][Out] brametra.eai.util.EUUID* p0, sbyte* p1);

    /// <summary>
    /// StdCall with two uint arguments by value, returning untyped native memory.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* eomCalloc(uint p0, uint p1);

    /// <summary>
    /// ctb and ctc each have a double overload and an EVec3d overload, and every form also takes an
    /// ELengthUnit; C# picks the overload from whether a double or an EVec3d pointer is passed.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double ctb(double p0, pelvitor.util.ELengthUnit p1);

    /// <summary>
    /// Takes the input vector by pointer but returns an EVec3d by value, so the result is a fresh
    /// managed copy.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.util.EVec3d ctc([In] pelvitor.util.EVec3d* p0, [In] pelvitor.util.ELengthUnit p1);

    /// <summary>
    /// Returns an ELengthUnit by value with no arguments; the value fits the unit parameter of ctb
    /// and ctc.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern pelvitor.util.ELengthUnit ctd();

    /// <summary>
    /// EVec3d form of ctb, with the same pointer-in, value-out pattern as the EVec3d form of ctc.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.util.EVec3d ctb([In] pelvitor.util.EVec3d* p0, [In] pelvitor.util.ELengthUnit p1);

    /// <summary>
    /// Double form of ctc: a double and a unit go in by value and a double comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double ctc(double p0, pelvitor.util.ELengthUnit p1);

    /// <summary>
    /// Receiver-only Xsprintf call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cte([In][Out] pelvitor.util.Xsprintf* p0);

    /// <summary>
    /// ctf overload taking a uint; the second ctf overload further down takes a long.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dg* ctf([In][Out] std.dg* p0, [In] uint p1);

    /// <summary>
    /// Second cqv overload: passes one sbyte and returns one.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte cqv([In][Out] std.dh* p0, sbyte p1);

    /// <summary>
    /// Takes two type_info pointers and returns a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool ctg(type_info* p0, type_info* p1);

    /// <summary>
    /// p2 is marked [Out], so the caller provides the locale storage the callee fills; a locale
    /// pointer is returned.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.locale* cth([In][Out] std.dh* p0, [In] std.locale* p1, [Out] std.locale* p2);

    /// <summary>
    /// ios_base receiver without direction markers plus an int, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cti(std.ios_base* p0, int p1);

    /// <summary>
    /// Second cqr overload: an int argument and an int result on a writable receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int cqr([In][Out] std.ios_base* p0, int p1);

    /// <summary>
    /// Takes and returns a long on an ios_base receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long ctj([In][Out] std.ios_base* p0, long p1);

    /// <summary>
    /// Passes one sbyte to a std.dh receiver and returns one.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte ctk([In][Out] std.dh* p0, sbyte p1);

    /// <summary>
    /// Receiver-only cqf overload, the third of the three forms.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.exception* cqf([In][Out] std.exception* p0);

    /// <summary>
    /// An Xsprintf receiver, a read-only format_error and a read-only StringBase, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ctl([In][Out] pelvitor.util.Xsprintf* p0, [In] boost.io.format_error* p1, [In] std.StringBase* p2);

    /// <summary>
    /// Returns a raw byte pointer from a read-only std.df receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* ctm([In] std.df* p0);

    /// <summary>
    /// StdCall with a writable byte pointer and a read-only one, returning a byte pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* eprDGetText([In][Out] sbyte* p0, [In] sbyte* p1);

    /// <summary>
    /// Two read-only byte pointers follow the Xsprintf receiver, which comes back as an Xsprintf
    /// pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.util.Xsprintf* ctn([In][Out] pelvitor.util.Xsprintf* p0, [In] sbyte* p1, [In] sbyte* p2);

    /// <summary>
    /// Takes a read-only StringBase after the Xsprintf receiver and returns a StringBase pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cto([In][Out] pelvitor.util.Xsprintf* p0, [In] std.StringBase* p1);

    /// <summary>
    /// Receiver-only OdString call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ctp([In][Out] OdString* p0);

    /// <summary>
    /// An OdError receiver and an OdString pointer go in; an OdString pointer comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* ctq([In][Out] OdError* p0, OdString* p1);

    /// <summary>
    /// Returns a raw byte pointer from an OdString receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* ctr([In][Out] OdString* p0);

    /// <summary>
    /// Returns a raw byte pointer from a read-only XString receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* cts([In] pelvitor.XString* p0);

    /// <summary>
    /// Same shape as cqx: a dh receiver, an int and a one-byte bool, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ctt([In][Out] std.dh* p0, [In] int p1, [MarshalAs(UnmanagedType.U1)] [In] bool p2);

    /// <summary>
    /// Cdecl, so the dg pointer is a plain first argument; a read-only XString follows and a dg
    /// pointer comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dg* ctu([In][Out] std.dg* p0, [In] pelvitor.XString* p1);

    /// <summary>
    /// StdCall comparing two read-only byte pointers, returning an int.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int eomCompareIID([In] sbyte* p0, [In] sbyte* p1);

    /// <summary>
    /// The int* must point at memory that stays put during the call: a fixed-address static such as
    /// PendingCount or RetryCount, a fixed block or native memory.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int eprAtomicDecrement([In][Out] int* p0);

    /// <summary>
    /// Same int* shape and address rule as eprAtomicDecrement, also returning an int.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int eprAtomicIncrement([In][Out] int* p0);

    /// <summary>
    /// Second ctf overload, taking a long instead of a uint.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.dg* ctf([In][Out] std.dg* p0, [In] long p1);

    /// <summary>
    /// Returns a raw byte pointer from a read-only XString receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* ctv([In] pelvitor.XString* p0);

    /// <summary>
    /// Returns a StringBase pointer from a read-only XString receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* czx([In] pelvitor.XString* p0);

    /// <summary>
    /// C++ runtime support for dynamic_cast: five arguments (three untyped pointers and two ints)
    /// go in and an untyped pointer comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* __RTDynamicCast(void* p0, int p1, void* p2, [In] void* p3, int p4);

    /// <summary>
    /// C++ runtime support for typeid on a polymorphic object, returning an untyped pointer to its
    /// type information.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* __RTtypeid(void* p0);

    /// <summary>
    /// A read-only type_info receiver and an [Out] node pointer go in; a byte pointer comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* ctw([In] type_info* p0, [Out] __type_info_node* p1);

    /// <summary>
    /// StdCall with six arguments; the last, an [Out] IUnknown**, is where the callee stores an
    /// interface pointer, and a uint is returned.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint eomCreateInstance([In] sbyte* p0, [In] eom.IUnknown* p1, [In] EomServerContext p2, void* p3, [In] sbyte* p4, [Out] eom.IUnknown** p5);

    /// <summary>
    /// Receiver-only Tool call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ctx([In][Out] pelvitor.util.Tool* p0);

    /// <summary>
    /// Returns a Tool pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.util.Tool* cty([In][Out] pelvitor.util.Tool* p0);

    /// <summary>
    /// Returns an int from a writable Referenced receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ctz([In][Out] osg.Referenced* p0);

    /// <summary>
    /// Returns an int from a read-only Referenced receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int cua([In] osg.Referenced* p0);

    /// <summary>
    /// First of three cub overloads: receiver only, receiver plus another Matrixd, or receiver plus
    /// sixteen doubles.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Matrixd* cub([In][Out] osg.Matrixd* p0);

    /// <summary>
    /// cub overload that reads a second Matrixd and returns a Matrixd pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Matrixd* cub([In][Out] osg.Matrixd* p0, [In] osg.Matrixd* p1);

    /// <summary>
    /// Receiver-only Matrixd call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cuc([In][Out] osg.Matrixd* p0);

    /// <summary>
    /// Takes a read-only Matrixd after the receiver and returns a Matrixd pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Matrixd* cud([In][Out] osg.Matrixd* p0, [In] osg.Matrixd* p1);

    /// <summary>
    /// Matrixf counterpart of the two-matrix shape: a writable receiver and a read-only matrix in,
    /// a Matrixf pointer out.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Matrixf* cue([In][Out] osg.Matrixf* p0, [In] osg.Matrixf* p1);

    /// <summary>
    /// Receiver-only Matrixf call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cuf([In][Out] osg.Matrixf* p0);

    /// <summary>
    /// Array receiver plus an Array.Type, an int, a uint and an Array.Binding, all by value; an
    /// Array pointer is returned.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Array* cug([In][Out] osg.Array* p0, [In] osg.Array.Type p1, [In] int p2, [In] uint p3, [In] osg.Array.Binding p4);

    /// <summary>
    /// Receiver-only Array call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cuh([In][Out] osg.Array* p0);

    /// <summary>
    /// Same shape as cug without the binding argument.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.IndexArray* cui([In][Out] osg.IndexArray* p0, [In] osg.Array.Type p1, [In] int p2, [In] uint p3);

    /// <summary>
    /// Receiver-only IndexArray call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cuj([In][Out] osg.IndexArray* p0);

    /// <summary>
    /// Takes an int after the _Lockit receiver and returns a _Lockit pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std._Lockit* cuk([In][Out] std._Lockit* p0, int p1);

    /// <summary>
    /// Receiver-only _Lockit call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cul([In][Out] std._Lockit* p0);

    /// <summary>
    /// Receiver-only Referenced call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cum([In][Out] osg.Referenced* p0);

    /// <summary>
    /// Returns a StringBase pointer from an Image receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cun([In][Out] osg.Image* p0);

    /// <summary>
    /// Returns an Options pointer from a Registry receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osgDB.Options* cuo([In][Out] osgDB.Registry* p0);

    /// <summary>
    /// StdCall converting a double into an EDecimal128 returned by value.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern EDecimal128 eprDoubleToDec128(double p0);

    /// <summary>
    /// Cdecl taking a read-only StringBase and a writable Options pointer, returning an Image
    /// pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Image* can([In] std.StringBase* p0, [In] [Out]osgDB.Options* p1);

    /// <summary>
    /// Cdecl taking a one-byte bool and returning a Registry pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osgDB.Registry* cup([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// StdCall taking an EDecimal64 by value and returning a double.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double eprDec64ToDouble(EDecimal64 p0);

    /// <summary>
    /// The decimal128 and the byte pointer are read-only, and p2 is an [Out] slot for a byte
    /// pointer; the result is a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cuq([In] epr.@decimal.decimal128* p0, [In] sbyte* p1, [Out] sbyte** p2);

    /// <summary>
    /// cur has two overloads, taking a decimal128 or a decimal64 by value along with an int, and
    /// writing into the StringBase it returns.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cur([In][Out] std.StringBase* p0, [In] epr.@decimal.decimal128 p1, [In] int p2);

    /// <summary>
    /// decimal64 form of cur, with the same Cdecl shape as the decimal128 form.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cur([In][Out] std.StringBase* p0, [In] epr.@decimal.decimal64 p1, [In] int p2);

    /// <summary>
    /// No DllImport: MethodImpl(Unmanaged | PreserveSig) marks it as native with its signature kept
    /// as written, and the bool result crosses as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cus([In][Out] osg.Image* p0, [In] pelvitor.XString* p1);

    /// <summary>
    /// Same binding style as cus, on an Image receiver alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cut([In][Out] osg.Image* p0);

    /// <summary>
    /// Cdecl one-byte bool result from a read-only StringBase.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cuu([In] std.StringBase* p0);

    /// <summary>
    /// StdCall taking an EDecimal128 by value and returning a double.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double eprDec128ToDouble(EDecimal128 p0);

    /// <summary>
    /// Cdecl taking an IApplication pointer and a uint, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cuv([In][Out]  pelvitor.IApplication* p0, uint p1);

    /// <summary>
    /// Cdecl taking an IApplication pointer, an int and a uint, returning a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cuw([In][Out] pelvitor.IApplication* p0, int p1, uint p2);

    /// <summary>
    /// Parameterless Cdecl function returning an IApplication pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.IApplication* cux();

    /// <summary>
    /// An IApplication, a read-only XString, an int and a one-byte bool go in; a uint comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint cuy([In] [Out] pelvitor.IApplication* p0, [In] pelvitor.XString* p1, [In] int p2, [In] [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// Returns a Referenced pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Referenced* cuz([In][Out] osg.Referenced* p0);

    /// <summary>
    /// Sixteen doubles follow the receiver, 128 bytes of arguments by value (16 x 8), passed in
    /// order p1 through p16.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.Matrixd* cub([In][Out] osg.Matrixd* p0, [In] double p1, [In] double p2, [In] double p3, [In] double p4, [In] double p5, [In] double p6, [In] double p7, [In] double p8, [In] double p9, [In] double p10, [In] double p11, [In] double p12, [In] double p13, [In] double p14, [In] double p15, [In] double p16);

    /// <summary>
    /// Receiver plus two int indices by value, returning a double.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double cva([In] osg.Matrixd* p0, [In] int p1, [In] int p2);

    /// <summary>
    /// Returns an ExportVectorizerOptions pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.io.ExportVectorizerOptions* cvb([In][Out] pelvitor.io.ExportVectorizerOptions* p0);

    /// <summary>
    /// Takes a read-only Viewport after the ExportVectorizer receiver, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cvc([In][Out] pelvitor.io.ExportVectorizer* p0, [In] pelvitor.mdl.Viewport* p1);

    /// <summary>
    /// Takes read-only ExportVectorizerOptions after the ExportVectorizer receiver, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cvd([In][Out] pelvitor.io.ExportVectorizer* p0, [In] pelvitor.io.ExportVectorizerOptions* p1);

    /// <summary>
    /// Returns a GePicture pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.io.GePicture* cve([In][Out] pelvitor.io.GePicture* p0);

    /// <summary>
    /// Takes a read-only DynaLib after the DynaLibManager receiver, with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cvf([In][Out] pelvitor.util.DynaLibManager* p0, [In] pelvitor.util.DynaLib* p1);

    /// <summary>
    /// One-byte bool result from a read-only DynaLib receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cvg([In] pelvitor.util.DynaLib* p0);

    /// <summary>
    /// Takes a read-only StringBase after the EomModule receiver and returns an EomModule pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.util.EomModule* cvh([In][Out] pelvitor.util.EomModule* p0, [In] std.StringBase* p1);

    /// <summary>
    /// Takes a read-only StringBase after the DynaLibManager receiver and returns a DynaLib
    /// pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.util.DynaLib* cvi([In][Out] pelvitor.util.DynaLibManager* p0, [In] std.StringBase* p1);

    /// <summary>
    /// Receiver-only _Container_base12 call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cvj([In][Out] std._Container_base12* p0);

    /// <summary>
    /// Returns a _Container_base12 pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std._Container_base12* cvk([In][Out] std._Container_base12* p0);

    /// <summary>
    /// Same receiver-only shape as cvj.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cvl([In][Out] std._Container_base12* p0);

    /// <summary>
    /// Returns a GeMesh pointer from a receiver of the same type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.io.GeMesh* cvm([In][Out] pelvitor.io.GeMesh* p0);

    /// <summary>
    /// p2 points at a one-byte C# bool, so the callee writes exactly one byte there; a ComponentRef
    /// pointer is returned.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern osg.ComponentRef* cvn([In][Out] pelvitor.io.GeometryExporter* p0, [In] osg.ComponentRef* p1, [Out] bool* p2);

    /// <summary>
    /// Receiver-only GeometryExporter call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cvo([In][Out] pelvitor.io.GeometryExporter* p0);

    /// <summary>
    /// Takes a Statistics pointer after the GeometryExporter receiver and returns a
    /// GeometryExporter pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.io.GeometryExporter* cvp([In][Out] pelvitor.io.GeometryExporter* p0, pelvitor.io.Statistics* p1);

    /// <summary>
    /// Parameterless Cdecl function returning a DynaLibManager pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern pelvitor.util.DynaLibManager* cvq();

    /// <summary>
    /// A long and an int follow the std.om receiver, and a std.om pointer comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.om* cvr([In][Out] std.om* p0, [In] long p1, [In] int p2);

    /// <summary>
    /// Takes a read-only std.fg after the std.om receiver and returns a std.fg pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.fg* cvs([In][Out] std.om* p0, [In] std.fg* p1);

    /// <summary>
    /// Receiver-only std.om call with no result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void cvt([In][Out] std.om* p0);

    /// <summary>
    /// A read-only std.df pointer, a one-byte bool and an int follow the receiver; a std.om pointer
    /// comes back.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.om* cvu([In][Out] std.om* p0, [In] std.df* p1, [In] [MarshalAs(UnmanagedType.U1)] bool p2, [In] int p3);

    /// <summary>
    /// A read-only byte pointer and a long follow the std.om receiver, with the same
    /// pointer-plus-length shape as csf.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.om* cvv([In][Out] std.om* p0, [In] sbyte* p1, [In] long p2);

    /// <summary>
    /// Cdecl taking a uint and returning untyped native memory.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* cvw(uint p0);

    /// <summary>
    /// Returns a StringBase pointer from an Object receiver.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cvx([In][Out] osg.Object* p0);

    /// <summary>
    /// Cdecl taking a read-only StringBase and one with no marker, returning a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool cvy([In] std.StringBase* p0, std.StringBase* p1);

    /// <summary>
    /// Cdecl taking a writable StringBase and a read-only one, returning a StringBase pointer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern std.StringBase* cvz([In][Out] std.StringBase* p0, [In] std.StringBase* p1);

    /// <summary>
    /// Declared without DllImport. PreserveSig keeps the native signature as written, so the void*
    /// comes back directly rather than through HRESULT translation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* _getFiberPtrId();

    /// <summary>
    /// C runtime routine that reports a runtime error code and ends the process; it does not return
    /// to the caller.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    /// <summary>
    /// Sets up the C runtime's stack-buffer security cookie; it is bound the same way as
    /// _getFiberPtrId, with no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Windows Sleep, which suspends the calling thread for p0 milliseconds. 0 gives up the rest of
    /// the time slice to other ready threads, and 0xFFFFFFFF waits without end.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// C runtime cleanup that runs registered exit-time handlers and flushes streams, then returns
    /// to the caller instead of ending the process.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Cdecl filter over an exception-pointers record, returning an int.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __FrameUnwindFilter([In][Out] _EXCEPTION_POINTERS* p0);

    /// <summary>
    /// C++ terminate, which ends the program abnormally and does not return.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// C runtime copy of p2 bytes from p1 to p0, returning p0. Unlike memmove, results are
    /// undefined when the ranges overlap, so overlapping copies belong with memmove.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* memcpy(void* p0, void* p1, uint p2);
}
