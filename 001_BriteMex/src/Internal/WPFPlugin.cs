/*
 * Defines the WPF visual plugin hosted through Hydra, together with its managed wrapper. The
 * wrapper forwards content width and height queries to the wrapped plugin, returning 0.0 when
 * there is none. WPFPlugin keeps a requested initial client size and the WPF window. Each new
 * instance is recorded in a static slot that GetLastInstance hands out once and then clears.
 */
using System;
using RemObjects.Hydra;
using RemObjects.Hydra.WPF.Internal;

namespace BriteMex.Internal
{
	[System.Runtime.InteropServices.Guid("75C47993-F01C-4084-9933-44CA89EB8E72")]
	public class WPFPluginWrapper :
		VisualPluginWrapper,
		RemObjects.Hydra.IWPFPlugin
	{
		private IWPFPlugin PluginInstance
		{
			get
			{
				// The as cast yields null when the instance does not implement IWPFPlugin, which
				// the width and height getters treat as no plugin.
				return base.PluginInstance as IWPFPlugin;
			}
		}

		public virtual double GetContentWidth()
		{
			if (PluginInstance != null)
			{
				return PluginInstance.GetContentWidth();
			}
			return 0.0;
		}
		public virtual double GetContentHeight()
		{
			if (PluginInstance != null)
			{
				return PluginInstance.GetContentHeight();
			}
			return 0.0;
		}
	}

	[PluginAttribute]
	[VisualPluginAttribute]
	[RemObjects.Hydra.CrossPlatform.NeedsManagedWrapperAttribute(typeof(WPFPluginWrapper))]
	public partial class WPFPlugin :
		RemObjects.Hydra.WPF.VisualPlugin,
		RemObjects.Hydra.IWPFPlugin
	{
		private static WPFPlugin sLastInstance = null;

		private double mInitialClientWidth;
		private double mInitialClientHeight;
		private bool mUseInitialClientArea;
		private System.Windows.Window mWindow;

		internal static WPFPlugin GetLastInstance()
		{
			WPFPlugin aInstance = sLastInstance;
			// Clearing the slot means a second call returns null until another plugin is
			// constructed.
			sLastInstance = null;
			return aInstance;
		}
		internal void SetInitialClientArea(double pWidth, double pHeight)
		{
			// Both values must pass; if either fails, the stored size and flag stay as they were,
			// e.g. (800, NaN) changes nothing.
			if (IsValidSizeValue(pWidth) && IsValidSizeValue(pHeight))
			{
				mInitialClientWidth = pWidth;
				mInitialClientHeight = pHeight;
				mUseInitialClientArea = true;
			}
		}
		internal void SetWindow(System.Windows.Window pWindow)
		{
			mWindow = pWindow;
		}

		private bool IsValidSizeValue(double pValue)
		{
			if (System.Double.IsNaN(pValue))
			{
				return false;
			}
			if (Double.IsInfinity(pValue))
			{
				return false;
			}
			if (pValue < 0.0)
			{
				return false;
			}
			// The upper bound is Int32.MaxValue, so 2147483648.0 is rejected while 0.0 is
			// accepted.
			if (pValue > System.Int32.MaxValue)
			{
				return false;
			}
			// Ok
			return true;
		}

		public WPFPlugin()
		{
			mInitialClientWidth = 0.0;
			mInitialClientHeight = 0.0;
			mUseInitialClientArea = false;
			sLastInstance = this;
		}
	}
}
