/*
 * Connects plugin code to host windows and widgets. A Window wraps a WPF plugin and a host window
 * pointer; when its plugin reference is null, reading Content returns null and writes throw. A
 * Widget carries a key and passes that key to its ValueChanging and ValueChanged handlers.
 * WindowManager keeps windows by name and widgets by key, and routes host widget notifications to
 * the matching widget only when the plugin name equals its own. WidgetCallbackHandle owns a native
 * callback pointer and releases it at most once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace BriteMex
{
	public partial class Window : IDisposable
	{
		private string mName;
		private BriteMex.Internal.WPFPlugin mPlugin;
		private unsafe pelvitor.plugin.IHostWindow* mHostWindow;
		private WindowManager mWindowManager;

		public object Content
		{
			get
			{
				// Reading the field into a local once means the null check and the use see the
				// same reference.
				BriteMex.Internal.WPFPlugin plugin = mPlugin;
				if (plugin == null)
				{
					return null;
				}
				return plugin.Content;
			}
			set
			{
				BriteMex.Internal.WPFPlugin plugin = mPlugin;
				if (plugin == null)
				{
					// The setter and SetInitialClientArea throw rather than silently drop input
					// once the plugin is gone, while the getter returns null instead.
					throw new InvalidOperationException("window already disposed");
				}
				plugin.Content = value;
			}
		}
		public string Name
		{
			get
			{
				return mName;
			}
		}
		/// <summary>
		/// The size goes to the plugin, which ignores it unless both values are finite,
		/// non-negative and at most Int32.MaxValue.
		/// </summary>
		public void SetInitialClientArea(double pWidth, double pHeight)
		{
			BriteMex.Internal.WPFPlugin plugin = mPlugin;
			if (plugin == null)
			{
				throw new InvalidOperationException("window already disposed");
			}
			plugin.SetInitialClientArea(pWidth, pHeight);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the explicit Dispose path deletes the host window; a call with false does
			// nothing.
			if (disposing)
			{
				DeleteHostWindow();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public class Widget
	{
		private ValueEvent m_valueChanged;
		private ValueEvent m_valueChanging;
		private string mPluginName;
		private string mKey;

		internal Widget(string pPluginName, string pKey)
		{
			mPluginName = pPluginName;
			mKey = pKey;
		}

		/// <summary>
		/// Called by WindowManager when the host reports a change; handlers get this widget's key,
		/// so one handler can serve several widgets.
		/// </summary>
		internal void FireValueChangedEvent()
		{
			ValueEvent handler = m_valueChanged;
			if (handler != null) {
				handler(mKey);
			}
		}
		internal void FireValueChangingEvent()
		{
			ValueEvent handler = m_valueChanging;
			if (handler != null) {
				handler(mKey);
			}
		}

		public string Key
		{
			get
			{
				return mKey;
			}
		}

		/// <summary>
		/// Synchronized accessors lock on the widget, so a concurrent add and remove cannot lose a
		/// handler.
		/// </summary>
		public event ValueEvent ValueChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_valueChanged = (ValueEvent)Delegate.Combine(m_valueChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_valueChanged = (ValueEvent)Delegate.Remove(m_valueChanged, value);
			}
		}

		protected void raise_ValueChanged(string value0)
		{
			ValueEvent handler = m_valueChanged;
			if (handler != null) {
				handler(value0);
			}
		}

		public event ValueEvent ValueChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_valueChanging = (ValueEvent)Delegate.Combine(m_valueChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_valueChanging = (ValueEvent)Delegate.Remove(m_valueChanging, value);
			}
		}

		protected void raise_ValueChanging(string value0)
		{
			ValueEvent handler = m_valueChanging;
			if (handler != null) {
				handler(value0);
			}
		}
	}

	internal sealed class WidgetCallbackHandle : IDisposable
	{
		/// <summary>
		/// Owned native pointer; null means there is nothing to release.
		/// </summary>
		private unsafe pelvitor.plugin.IWidgetCallback* mRef;

		public unsafe WidgetCallbackHandle()
		{
			mRef = null;
		}
		private unsafe void Release()
		{
			// The null check and the reset to null make Release idempotent: a second Dispose
			// releases nothing.
			if (mRef != null)
			{
				EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mRef);
				mRef = null;
			}
		}

		/// <summary>
		/// These are plain methods, not C# operators, so they must be called by name; both only
		/// read mRef and leave ownership with this handle.
		/// </summary>
		public unsafe pelvitor.plugin.IWidgetCallback* op_Implicit() { return mRef; }
		public unsafe bool op_Inequality(pelvitor.plugin.IWidgetCallback* pRhs) { return mRef != pRhs; }

		public unsafe pelvitor.plugin.IWidgetCallback* GetNativeCallback()
		{
			return mRef;
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose(bool disposing)
		{
			if (disposing) {
				Release();
			}
			else {
				Release();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public partial class WindowManager : IDisposable
	{
		private Plugin mPlugin;
		/// <summary>
		/// Keyed by window name, the same Name that WindowDisposed uses to remove the entry.
		/// </summary>
		private Dictionary<string, Window> mWindowDict;
		private Dictionary<string, Widget> mWidgetDict;

		private readonly WidgetCallbackHandle mWidgetCallback;

		/// <summary>
		/// Returns null for an unknown name instead of throwing.
		/// </summary>
		public Window GetWindow(string pName)
		{
			Window window = null;
			mWindowDict.TryGetValue(pName, out window);
			return window;
		}

		internal void WindowDisposed(Window pWindow)
		{
			// The local copy and null check let this run without error even when the dictionary is
			// null.
			Dictionary<string, Window> windowDict = mWindowDict;
			if (windowDict != null)
			{
				windowDict.Remove(pWindow.Name);
			}
		}

		internal void WidgetPropertyChanged(string pPluginName, string pWidgetKey)
		{
			// Host notifications carry a plugin name, so those meant for another plugin are
			// dropped here, and unknown widget keys are ignored below; a plugin named "A"
			// receiving "B" returns at once.
			if (mPlugin.PelvitorGetName() != pPluginName)
			{
				return;
			}
			if (mWidgetDict.ContainsKey(pWidgetKey))
			{
				mWidgetDict[pWidgetKey].FireValueChangedEvent();
			}
		}
		internal void WidgetPropertyChanging(string pPluginName, string pWidgetKey)
		{
			if (mPlugin.PelvitorGetName() != pPluginName)
			{
				return;
			}
			if (mWidgetDict.ContainsKey(pWidgetKey))
			{
				mWidgetDict[pWidgetKey].FireValueChangingEvent();
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				// The finally block releases the native widget callback even if DisposeManaged
				// throws.
				try {
					DisposeManaged();
				}
				finally {
					mWidgetCallback.Dispose();
				}
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
