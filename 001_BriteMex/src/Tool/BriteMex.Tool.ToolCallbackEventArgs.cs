/*
 * Carries a tool's outcome to event handlers: the created entity, which may be null, and whether
 * the run was aborted. Both values are fixed at construction.
 */
using System;
using BriteMex;
using System.Runtime.InteropServices;

namespace BriteMex.Tool {
	public class ToolCallbackEventArgs : EventArgs {
		private DbEntity mCreatedEntity;
		private bool mAborted;
		internal ToolCallbackEventArgs( DbEntity pCreatedEntity, [MarshalAs( UnmanagedType.U1 )] bool pAborted ) {
			mCreatedEntity = pCreatedEntity;
			mAborted = pAborted;
		}
		
		public DbEntity CreatedEntity { 
			get { return mCreatedEntity; }
		}
		
		public bool Aborted { 
			[return: MarshalAs(UnmanagedType.U1)]
			get { return mAborted; }
		}
	}
}
