using System;
using System.Collections.Generic;
using BriteMex;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriteMex.Tool {
	/// <summary>
	/// The base class for tools that execute asynchronous. Users of those tools should await
	/// the ToolUpdated event that gets raised after the user has finished or aborted
	/// (see <see cref="BriteMex.Tool.ToolBase.IsRunning"/>).
	/// </summary>
	/// <completionlist cref="BriteMex.Tool" />
	public abstract partial class ToolBase {
		/// <summary>
		/// The handlers of the <see cref="BriteMex.Tool.ToolBase.ToolUpdated"/> event.
		/// </summary>
		private EventHandler<ToolCallbackEventArgs> mToolUpdated;

		/// <summary>
		/// The callback that implementations should use to provide information about their current state and to allow
		/// interruption, if available.
		/// </summary>
		unsafe private protected pelvitor.tool.IToolCallback* mCallback;

		/// <summary>
		/// A value that indicates whether this class is still waiting for user input, or not.
		/// </summary>
		private bool mIsRunning;
		/// <summary>
		/// See <see cref="BriteMex.Tool.ToolBase.CreatedEntity"/>.
		/// </summary>
		private DbEntity mCreatedEntity;

		/// <summary>
		/// This method is called as soon as the tool is started. Implementations should make sure
		/// that are all internal states are reset before leaving this method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool StartInternal();

		/// <summary>
		/// Gets the entity that has been created by the tool. May be null if invocation was aborted.
		/// </summary>
		public DbEntity CreatedEntity { 
			get { return mCreatedEntity; }
		}

		/// <summary>
		/// Gets a value that indicates whether this tool is still waiting for user input, or not.
		/// </summary>
		public bool IsRunning {
			[return: MarshalAs(UnmanagedType.U1)]
			get { return mIsRunning; }
		}

		/// <summary>
		/// Raised when the tool has finished or was aborted.
		/// </summary>
		public event EventHandler<ToolCallbackEventArgs> ToolUpdated {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { mToolUpdated = (EventHandler<ToolCallbackEventArgs>)Delegate.Combine( mToolUpdated, value ); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { mToolUpdated = (EventHandler<ToolCallbackEventArgs>)Delegate.Remove( mToolUpdated, value ); }
		}

		protected void raise_ToolUpdated( object pSender, ToolCallbackEventArgs pArgs ) {
			var handler = mToolUpdated;
			if( handler != null ) {
				handler( pSender, pArgs );
			}
		}

		internal void HandleToolAborted() {
			mIsRunning = false;
			ReleaseCallback();
			raise_ToolUpdated( this, new ToolCallbackEventArgs( null, true ) );
		}

		internal unsafe void HandleToolFinished( pelvitor.mdl.IDrawable* pCreatedDrawable ) {
			if( pCreatedDrawable != null ) {
				mCreatedEntity = DbEntity.FromDrawable( pCreatedDrawable );
			}
			mIsRunning = false;
			ReleaseCallback();
			raise_ToolUpdated( this, new ToolCallbackEventArgs( mCreatedEntity, false ) );
		}

		public unsafe ToolBase() {
			mCallback = null;
			mIsRunning = false;
		}
	}
	
}
