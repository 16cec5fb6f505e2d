/*
 * Holds the settings for a background run in a BackgroundParamsHandle, and disposing this object
 * disposes that handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex
{
	/// <summary>
	/// Object defining launching a treatment in background mode.
	/// </summary>
	public partial class BackgroundParams : IDisposable
	{
		#region Methods

		public void Prepare()
		{
		}

		#endregion

		#region Implementation

		/// <summary>
		/// The attribute allows corrupted-state exceptions, such as access violations, to be caught
		/// in this method, and the flag is marshalled as a one-byte value.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]
			bool pDisposing)
		{
			if (pDisposing)
			{
				mImpl.Dispose();
			}
		}

		/// <summary>
		/// Dispose this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private readonly BackgroundParamsHandle mImpl;
		#endregion
	}
}
