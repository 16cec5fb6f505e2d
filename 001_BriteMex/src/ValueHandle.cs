/*
 * Holds one native IValue pointer, which starts as the default null, and releases it at most once
 * through either Dispose or the finalizer. Release passes the pointer to EomReleaseInvoker and
 * then clears it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace BriteMex
{
	internal sealed unsafe class ValueHandle : IDisposable
	{

		// ----- DESTRUCTOR

		~ValueHandle()
		{
			Dispose(false);
		}

		// ----- MEMBER

		public pelvitor.prop.IValue* GetPointer()
		{
			return mRef;
		}

		public pelvitor.prop.IValue* GetTarget()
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
			pelvitor.prop.IValue* lRef = mRef;

			if (lRef != null)
			{
				EomReleaseInvoker.InvokeRelease((App.Core.IUnknown*)lRef);
				// Clearing the field keeps a later Dispose, or the finalizer, from releasing the
				// same reference twice.
				mRef = null;
			}
		}

		// ----- FIELD

		private pelvitor.prop.IValue* mRef;
	}
}
