/*
 * Boolean property value whose getter and setter marshal it as one byte for interop.
 */
using System.Runtime.InteropServices;

namespace BriteMex
{
    public interface IBoolPropertyValue : IPropertyValue
    {
        bool Value { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    }
}
