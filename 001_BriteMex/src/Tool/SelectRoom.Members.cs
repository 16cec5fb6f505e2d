/*
 * Release of the room selection tool's native callback.
 */
namespace BriteMex.Tool
{
	public partial class SelectRoom
	{
		/// <summary>Releases the native callback; a second call finds null and does nothing.</summary>
		private unsafe void ReleaseCallback()
		{
			if (mCallback != null)
			{
				EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mCallback);
				mCallback = null;
			}
		}
	}
}
