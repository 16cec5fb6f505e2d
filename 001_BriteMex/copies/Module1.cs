// Members of the partial class Module1 declared more than once; the built declaration is named above each; out of the build (see README).
internal unsafe partial class Module1
{
  // The built declaration: src/Module1.4.cs GetPropertyProvider
	internal static unsafe pelvitor.prop.IProvider* GetPropertyProvider(NativeBlock8_091* holder)
	{
		return *(pelvitor.prop.IProvider**)holder;
	}
}
