/*
 * Holds a native IWidgetCallback pointer and releases it through EomReleaseInvoker when disposed.
 */
using System;
using System.Runtime.CompilerServices;
using App.Core;
using pelvitor.plugin;

namespace BriteMex
{
	internal sealed class NativeReference : IDisposable
	{
		#region Private Fields

		private unsafe IWidgetCallback* mRef;

		#endregion

		#region Public Methods

		public unsafe IWidgetCallback* op_Implicit()
		{
			return mRef;
		}


		public unsafe Boolean op_Inequality( IWidgetCallback* pRhs )
		{
			return mRef != pRhs;
		}


		public unsafe IWidgetCallback* GetPointer()
		{
			return mRef;
		}


		/// <summary>
		/// Both branches release the pointer the same way, whether or not the call comes from
		/// Dispose.
		/// </summary>
		protected void Dispose( Boolean A_0 )
		{
			if( A_0 )
			{
				Release();
			}
			else
			{
				Release();
			}
		}


		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		#endregion

		#region Public Constructors

		/// <summary>
		/// Starts with no pointer, so disposing a fresh instance releases nothing.
		/// </summary>
		public unsafe NativeReference()
		{
			mRef = null;
		}

		#endregion

		#region Private Methods

		private unsafe void Release()
		{
			// The field is cleared after the release, so a second Dispose does nothing and the
			// reference is released at most once.
			var reference = mRef;
			if( reference != null )
			{
				EomReleaseInvoker.InvokeRelease( ( App.Core.IUnknown* )reference );
				mRef = null;
			}
		}

		#endregion
	}
}
