/*
 * Gives a property value a LongValueHandle field that holds a native long-value pointer, and
 * releases that handle when the property value is disposed.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public partial class IntPropertyValue : PropertyValue
	{
		// ----- MEMBER

		public void ResetIntValue() {}
		// ----- FIELD

		private readonly LongValueHandle mLongValue = new LongValueHandle();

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
                    // The nested finally runs mLongValue.Dispose even if base.Dispose throws. On
                    // the finalizer path only the base is called, and the handle's own finalizer
                    // releases its pointer.
                    try
                    {
                        base.Dispose(disposing);
                    }
                    finally
                    {
                        mLongValue.Dispose();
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
