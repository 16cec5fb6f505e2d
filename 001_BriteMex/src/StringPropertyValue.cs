/*
 * Gives a property value a StringValueHandle field that holds a native string-value pointer, and
 * releases that handle when the property value is disposed.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public partial class StringPropertyValue : PropertyValue
	{
		// ----- MEMBER

		public void ResetStringValue() {}
		// ----- FIELD

		private readonly StringValueHandle mStringValue
			= new StringValueHandle();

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
                    // The nested finally runs mStringValue.Dispose even if base.Dispose throws. On
                    // the finalizer path only the base is called, and the handle's own finalizer
                    // releases its pointer.
                    try
                    {
                        base.Dispose(disposing);
                    }
                    finally
                    {
                        mStringValue.Dispose();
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
