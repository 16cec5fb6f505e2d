/*
 * Holds one native ILongValue pointer and releases it at most once, through either Dispose or the
 * finalizer. Both paths end in Release, which passes the pointer to EomReleaseInvoker and clears
 * the field, so any later call does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace BriteMex
{
	internal sealed unsafe class LongValueHandle : IDisposable
	{

		// ----- CONSTRUCTOR

		public LongValueHandle()
		{
			mRef = null;
		}

		// ----- DESTRUCTOR

		~LongValueHandle()
		{
			Dispose(false);
		}

		// ----- MEMBER

		public pelvitor.prop.ILongValue* GetPointer()
		{
			return mRef;
		}

		/// <summary>
		/// Returns the same stored pointer as GetPointer. It is null until a pointer is stored and
		/// again after Release.
		/// </summary>
		public pelvitor.prop.ILongValue* GetTarget()
		{
			return mRef;
		}

		public void Dispose()
		{
			Dispose(true);
			// The pointer is already released here, so the finalizer would have nothing left to
			// do.
			GC.SuppressFinalize(this);
		}

		// ----- PRIVATE

		[HandleProcessCorruptedStateExceptions]
		private void Dispose([MarshalAs (UnmanagedType.U1)] bool pDisposing)
		{
			Release();
		}

		private void Release()
		{
			pelvitor.prop.ILongValue* lRef = mRef;

			if (lRef != null)
			{
				EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)lRef);
				// Clearing the field keeps a second Dispose, or the finalizer, from releasing the
				// same reference twice.
				mRef = null;
			}
		}

		// ----- FIELD

		private pelvitor.prop.ILongValue* mRef;
	}
}
