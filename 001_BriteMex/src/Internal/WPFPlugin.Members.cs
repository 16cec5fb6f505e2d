/*
 * The content size the host asks a WPF plug-in for: the requested initial client area when one
 * was set, otherwise the laid-out size of the content.
 */
namespace BriteMex.Internal
{
	public partial class WPFPlugin
	{
		public double GetContentWidth()
		{
			return mUseInitialClientArea ? mInitialClientWidth : ActualWidth;
		}

		public double GetContentHeight()
		{
			return mUseInitialClientArea ? mInitialClientHeight : ActualHeight;
		}
	}
}
