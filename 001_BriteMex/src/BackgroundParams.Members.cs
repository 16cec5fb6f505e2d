/*
 * Creation of BackgroundParams over the native background settings of the viewer.
 */
namespace BriteMex
{
	public partial class BackgroundParams
	{
		/// <summary>
		/// Wraps the native background settings pParams.
		/// </summary>
		internal unsafe BackgroundParams(pelvitor.render.IBackgroundParams* pParams)
		{
			mImpl = new BackgroundParamsHandle(pParams);
		}
	}

	internal sealed partial class BackgroundParamsHandle
	{
		/// <summary>
		/// Takes over one reference to pParams.
		/// </summary>
		public unsafe BackgroundParamsHandle(pelvitor.render.IBackgroundParams* pParams)
		{
			mRef = pParams;
		}
	}
}
