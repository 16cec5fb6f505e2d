/*
 * Gives a property value a BooleanValueHandle field that holds a native boolean-value pointer, and
 * releases that handle when the property value is disposed.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public partial class BoolPropertyValue : PropertyValue
	{
		// ----- MEMBER

		public void ResetBoolValue() {}
		// ----- FIELD

		private readonly BooleanValueHandle mBoolValue
			= new BooleanValueHandle();

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
                try
                {
                }
                finally
                {
                    // The nested finally runs mBoolValue.Dispose even if base.Dispose throws. On
                    // the finalizer path only the base is called, and the handle's own finalizer
                    // releases its pointer.
                    try
                    {
                        base.Dispose(disposing);
                    }
                    finally
                    {
                        mBoolValue.Dispose();
                    }
                }
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
