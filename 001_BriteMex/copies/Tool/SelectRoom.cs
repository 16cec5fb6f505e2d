// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Tool/SelectRoom.cs.

// The built copy: src/Internal/PELVITOR.cs:31-55
namespace BriteMex.Tool {
	public class SelectRoomFinishedEventArgs : EventArgs
	{
		/// <summary>
		/// Stays false unless the library sets it; plugins can only read it through Aborted.
		/// </summary>
		internal bool m_aborted;

		public bool Aborted
		{
			get
			{
				return m_aborted;
			}
		}

		public SelectRoomFinishedEventArgs()
		{
			m_aborted = false;
		}
	}
}
