/*
 * Links a plugin to its host application, holding a replaceable dialog override and relaying
 * feature-change notifications. The first FeaturesChanged subscription creates a native event
 * listener bound to this instance; raise_FeaturesChanged then invokes whichever handlers are
 * subscribed at that moment, and Dispose releases the listener.
 */
namespace BriteMex
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;
	using pelvitor.management;
	using pelvitor.events;

	public class IAppManager : IDisposable
	{
		#region Members

		private IAppDialogOverride mDialogOverride;
		private IWin32Window mMainWindow;

		private readonly EventListenerPtr mAppEventListener;

		#endregion

		#region Events

		private EventHandler mFeaturesChangedHandler;
		public event EventHandler FeaturesChanged
		{
			add
			{
				this.mFeaturesChangedHandler += value;

				// Called on every subscription, but the isNull check creates the listener only
				// once; removing handlers never detaches it.
				this.EnableEventListener();
			}
			remove
			{
				this.mFeaturesChangedHandler -= value;
			}
		}

		internal void raise_FeaturesChanged(object pSender, EventArgs pArgs)
		{
			// Null when nobody is subscribed, so raising the event then does nothing.
			if (this.mFeaturesChangedHandler != null)
			{
				this.mFeaturesChangedHandler(pSender, pArgs);
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the owning <see cref="IAppDialogOverride"/>.
		/// </summary>
		public IAppDialogOverride DialogOverride
		{
			get { return mDialogOverride; }
			set { mDialogOverride = value; }
		}

		#endregion

		#region Methods

		private unsafe void EnableEventListener()
		{
			if (this.mAppEventListener.isNull())
			{
				var listener = NativeModule.CreateEventListener(this);

				this.mAppEventListener.op_Assign((IEventListener*)listener);
			}

			GC.KeepAlive(this);
		}

		public void Refresh()
		{
		}

		#endregion

		#region IDisposable Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool pDisposing)
		{
			if (pDisposing)
			{
				// The listener is released only when pDisposing is true.
				this.mAppEventListener.Dispose();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
