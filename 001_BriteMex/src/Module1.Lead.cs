using App.Interop;

internal partial class Module1
{
    /// <summary>The text of a C++ standard string (UTF-8) as a managed string: the same as GetNativeStringText.</summary>
    internal static unsafe string StdStringToString(NativeString* pString)
    {
        return GetNativeStringText(pString);
    }
}
