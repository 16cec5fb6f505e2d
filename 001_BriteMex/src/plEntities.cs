/*
 * Defines two read-only event-argument types: one carries the DbEntity whose geometry was updated
 * plus a component-update flag, the other carries a Layer plus a flag for whether the layer list
 * itself changed. Values are fixed by internal constructors, so only this assembly can create
 * these arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using pelvitor;
using System.Windows.Media.Media3D;
using System.Runtime.InteropServices;

#pragma warning disable 649, 169, 1591

namespace BriteMex
{
	public class GeometryUpdateEventArgs : EventArgs
	{
		private DbEntity mEntity;
		private bool mComponentUpdate;

		/// <summary>
		/// The U1 attribute marshals the flag as a single byte.
		/// </summary>
		internal GeometryUpdateEventArgs(DbEntity pEntity, [MarshalAs(UnmanagedType.U1)] bool pComponentUpdate)
		{
			mEntity = pEntity;
			mComponentUpdate = pComponentUpdate;
		}

		public DbEntity Entity
		{
			get
			{
				return mEntity;
			}
		}

		public bool ComponentUpdate
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return mComponentUpdate;
			}
		}
	}
	
    public class LayersChangedEventArgs : EventArgs
	{
		private Layer mLayer;
		private bool mLayerListChanged;

		/// <summary>
		/// The flag comes before the layer here, the reverse of GeometryUpdateEventArgs' argument
		/// order.
		/// </summary>
		internal LayersChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool pLayerListChanged, Layer pLayer)
		{
			mLayer = pLayer;
			mLayerListChanged = pLayerListChanged;
		}

		public Layer Layer
		{
			get
			{
				return mLayer;
			}
		}

		public bool LayerListChanged
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return mLayerListChanged;
			}
		}
	}


}
