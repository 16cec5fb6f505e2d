// Members of the partial class Module1 declared more than once; the built declaration is named above each; out of the build (see README).
internal unsafe partial class Module1
{
  // The built declaration: src/Module1.11.cs
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer, ulong size);
}
