// Members of the partial class Module1 declared more than once; the built declaration is named above each; out of the build (see README).
internal unsafe partial class Module1
{
  // The built declaration: stubs/engine/Module1.Natives.cs
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer, ulong size);
  // Native function of the application core with no library to bind to: the engine stand-in stubs/engine/Module1.Glue.cs defines it.
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeString* ToNativeString(pelvitor.XString* text);

  // Native functions of the application core with no library to bind to: the engine stand-in stubs/engine/Module1.Natives.cs defines them.
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* eomCalloc(ulong count, ulong size);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyAutoEditMaterialModeMembers(pelvitor.io.AutoEditMaterialMode* mode);
}
