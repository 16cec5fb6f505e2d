/*
 * Defines the WPF visual plugin the host loads, a wrapper that forwards content size queries to
 * it, and the event argument types for room selection. Each new WPFPlugin stores itself in a
 * static slot, and GetLastInstance hands that slot out once and then clears it. An initial client
 * size is kept only when both dimensions pass validation. Selection results go into the internal
 * fields of the event args, and callers read them through the properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RemObjects.Hydra;
using BriteMex.Tool;
using BriteMex.Room;

namespace BriteMex.Internal
{
	#region class WPFPlugin
	#endregion


}

namespace BriteMex.Tool
{

}


namespace BriteMex.Tool
{
	public class SelectRoomFinishedEventArgs : EventArgs
	{
		#region Internal Fields

		internal Boolean m_aborted;

		#endregion

		#region Public Constructors

		public SelectRoomFinishedEventArgs()
		{
			m_aborted = false;
		}

		#endregion

		#region Public Properties

		public Boolean Aborted
		{
			get { return m_aborted; }
		}
		#endregion
	}

}
