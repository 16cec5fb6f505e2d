// Members of the partial class Module1 declared more than once; the built declaration is named above each; out of the build (see README).
internal unsafe partial class Module1
{
  // Native function of the application core with no library to bind to: the engine stand-in stubs/engine/Module1.Natives.cs defines it.
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* block, ulong size);
}
