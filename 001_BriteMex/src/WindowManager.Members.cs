/*
 * Creation and removal of the dockable windows a plug-in asks the host for. The host creates the
 * window and hands it to the plug-in's PelvitorSetWindowContent, which fills its content.
 */
using System.Collections.Generic;
using PelvitorEngine;

namespace BriteMex
{
	public partial class Window
	{
		internal unsafe Window(WindowManager pWindowManager, string pName, BriteMex.Internal.WPFPlugin pPlugin)
		{
			mWindowManager = pWindowManager;
			mName = pName;
			mPlugin = pPlugin;
			mHostWindow = null;
		}

		internal unsafe void SetHostWindow(pelvitor.plugin.IHostWindow* pHostWindow)
		{
			mHostWindow = pHostWindow;
		}

		/// <summary>
		/// Closes the host window and forgets the plug-in; the manager drops the window from its
		/// list. A second call finds no host window and only tells the manager again.
		/// </summary>
		private unsafe void DeleteHostWindow()
		{
			EngineObject hostWindow = Engine.FromImpl(mHostWindow);
			if (hostWindow != null)
			{
				Engine.Erase(hostWindow);
			}
			mHostWindow = null;
			mPlugin = null;
			if (mWindowManager != null)
			{
				mWindowManager.WindowDisposed(this);
			}
		}
	}

	public partial class WindowManager
	{
		internal WindowManager(Plugin pPlugin)
		{
			mPlugin = pPlugin;
			mWindowDict = new Dictionary<string, Window>();
			mWidgetDict = new Dictionary<string, Widget>();
			mWidgetCallback = new WidgetCallbackHandle();
		}

		/// <summary>
		/// Asks the host for a dockable window of this name; the host hands it to the plug-in's
		/// PelvitorSetWindowContent. A window of that name that exists already is returned as it is.
		/// </summary>
		public unsafe Window CreateDockableWindow(string pName)
		{
			Window window = GetWindow(pName);
			if (window != null)
			{
				return window;
			}
			window = new Window(this, pName, new BriteMex.Internal.WPFPlugin());
			mWindowDict[pName] = window;
			window.SetHostWindow((pelvitor.plugin.IHostWindow*)Engine.CreateHostWindow(mPlugin.PelvitorGetName(), pName).Impl);
			return window;
		}

		/// <summary>Disposes every window; each removes itself from the list as it goes.</summary>
		private void DisposeManaged()
		{
			// Windows hold WPF content; a runtime without WPF loads that type only when there is a
			// window to dispose.
			if (mWindowDict.Count > 0)
			{
				DisposeWindows();
			}
			mWidgetDict.Clear();
		}

		private void DisposeWindows()
		{
			foreach (Window window in new List<Window>(mWindowDict.Values))
			{
				window.Dispose();
			}
			mWindowDict.Clear();
		}
	}
}
