// Members of the partial class Module1 declared more than once; the built declaration is named above each; out of the build (see README).
internal unsafe partial class Module1
{
  // The built declaration: stubs/engine/Module1.Natives.cs
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void delete(void* p0, ulong p1);
  // Native function of the application core with no library to bind to: the engine stand-in stubs/engine/Module1.Natives.cs defines it.
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int ReleaseReference(osg.Referenced* p0);
}
